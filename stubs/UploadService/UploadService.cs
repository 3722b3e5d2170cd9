// Stand-in for the remote upload service: hosts IUpload over basicHttpBinding at the address given
// first on the command line and keeps its files in the folder given second, until Enter.
using System;
using System.IO;
using System.ServiceModel;
using Fenmetra.FileService;

[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
public class UploadService : IUpload
{
    readonly string folder;

    UploadService(string folder)
    {
        this.folder = folder;
    }

    public static ServiceHost Start(string address, string folder)
    {
        ServiceHost host = new ServiceHost(new UploadService(folder));
        host.AddServiceEndpoint(typeof(IUpload), new BasicHttpBinding(), address);
        host.Open();
        return host;
    }

    static void Main(string[] args)
    {
        using (Start(args[0], Directory.CreateDirectory(args[1]).FullName))
        {
            Console.WriteLine("Upload service at " + args[0] + ", files in " + args[1] + "; Enter stops it.");
            Console.ReadLine();
        }
    }

    public long GetFileSize(string Filename)
    {
        return new FileInfo(Path.Combine(folder, Filename)).Length;
    }

    public void AppendChunk(string Filename, byte[] buffer, long Offset)
    {
        using (FileStream file = new FileStream(Path.Combine(folder, Filename), FileMode.OpenOrCreate, FileAccess.Write))
        {
            file.Position = Offset;
            file.Write(buffer, 0, buffer.Length);
        }
    }

    public byte[] DownloadChunk(string FileName, long Offset, int BufferSize)
    {
        using (FileStream file = File.OpenRead(Path.Combine(folder, FileName)))
        {
            file.Position = Offset;
            return new BinaryReader(file).ReadBytes(BufferSize);
        }
    }

    public UploadServiceDataBool DoCommand(string Cmd, string P1, string P2, string P3, string P4, string P5, string P6)
    {
        UploadServiceDataBool res = new UploadServiceDataBool();
        string path = Path.Combine(folder, P1);
        if (Cmd != "Delete")
            res.strRes = "Unknown command " + Cmd;
        else if (!File.Exists(path))
            res.strRes = "No such file " + P1;
        else
        {
            File.Delete(path);
            res.bRes = true;
            res.strRes = "Deleted " + P1;
        }
        return res;
    }

    public string Ping() { throw new NotSupportedException(); }

    public long GetMaxRequestLength() { throw new NotSupportedException(); }

    public string CheckFileHash(string Filename) { throw new NotSupportedException(); }
}
