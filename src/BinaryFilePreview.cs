/*
 * Renders the first read of up to 65536 bytes of a file as a hex dump.
 */
namespace Desktop.WinForms;

static class BinaryFilePreview
{
    public static async Task<string> ReadHexAsync(string path, CancellationToken token)
    {
        byte[] bytes = new byte[65536];
        using Stream stream = File.OpenRead(path);
        int count = await stream.ReadAsync(bytes, 0, bytes.Length, token);
        // Every sixteenth byte opens a row with its eight-digit hex offset, and a row closes after
        // index 15 or after the last byte.
        return string.Concat(bytes.Take(count).Select((b, i) =>
            (i % 16 == 0 ? $"{i:X8} " : "") + $" {b:X2}" + (i % 16 == 15 || i == count - 1 ? "\r\n" : "")));
    }
}
