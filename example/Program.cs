// Plays a COM caller's part: uploads the file named first, downloads it back, then passes any
// further arguments to DoCommand as Cmd and P1..P6.
using System;
using System.IO;
using System.Linq;
using Daldetia;

class Program
{
    static void Main(string[] args)
    {
        IEVLEBEX evlebex = new EVLEBEX();
        Console.WriteLine("Version: " + evlebex.Version());
        // With no arguments, args[0] throws IndexOutOfRangeException before anything is uploaded.
        byte[] local = File.ReadAllBytes(args[0]);
        string name = Path.GetFileName(args[0]);
        const int ChunkSize = 4096;
        for (int offset = 0; offset < local.Length; offset += ChunkSize)
        {
            // The last chunk is shorter: a 10000-byte file goes as 4096, 4096 and 1808 bytes at
            // offsets 0, 4096 and 8192, while an empty file sends no chunk.
            byte[] chunk = new byte[Math.Min(ChunkSize, local.Length - offset)];
            Array.Copy(local, offset, chunk, 0, chunk.Length);
            evlebex.AppendChunk(name, chunk, offset);
        }
        long size = evlebex.GetFileSize(name);
        Console.WriteLine("GetFileSize: " + size);
        MemoryStream downloaded = new MemoryStream();
        // The bytes received so far give the next offset, and the loop stops once they reach the
        // size the server reported.
        while (downloaded.Length < size)
        {
            byte[] chunk = evlebex.DownloadChunk(name, downloaded.Length, ChunkSize);
            downloaded.Write(chunk, 0, chunk.Length);
        }
        Console.WriteLine("Download equals local file: " + downloaded.ToArray().SequenceEqual(local));
        if (args.Length > 1)
        {
            // Seven empty strings pad the remaining arguments so p[0]..p[6] always exist, and
            // arguments past the seventh are dropped: "f.txt Delete x" gives Cmd "Delete", P1 "x"
            // and empty P2..P6.
            string[] p = args.Skip(1).Concat(Enumerable.Repeat("", 7)).ToArray();
            bool bRes;
            string answer = evlebex.DoCommand(p[0], p[1], p[2], p[3], p[4], p[5], p[6], out bRes);
            Console.WriteLine("DoCommand: " + bRes + ", " + answer);
        }
    }
}
