// Shows a binary document window for the first argument and reports failures in message boxes.
Application.Run(new Desktop.WinForms.BinaryDocumentForm(args[0], (ex, operation) => MessageBox.Show(ex.Message, operation)));
