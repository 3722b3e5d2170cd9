/*
 * Exercises EVLEBEX against an UploadService hosted for each test in a fresh random temp folder.
 * xUnit creates a new instance per test, so the constructor starts the host and then seeds a.txt
 * with "abc" through EVLEBEX, and Dispose closes the host and deletes the folder. Each test checks
 * EVLEBEX's results against that seed and the files on disk.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Text;
using Daldetia;
using Xunit;

// Each job goes through EVLEBEX as a COM caller binds it, against the stand-in at the configured address.
public class EVLEBEXTests : IDisposable
{
    readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
    readonly ServiceHost host;
    readonly IEVLEBEX evlebex = new EVLEBEX();

    public EVLEBEXTests()
    {
        host = UploadService.Start(new UploadClient().Endpoint.Address.ToString(), folder);
        evlebex.AppendChunk("a.txt", Encoding.ASCII.GetBytes("abc"), 0);
    }

    public void Dispose()
    {
        host.Close();
        Directory.Delete(folder, true);
    }

    [Fact]
    public void AppendChunk_WritesAtOffset()
    {
        // Writing at offset 2 overwrites "c" and extends the file, since the existing bytes are
        // kept: "ab" + "XYZ" = "abXYZ".
        evlebex.AppendChunk("a.txt", Encoding.ASCII.GetBytes("XYZ"), 2);
        Assert.Equal("abXYZ", File.ReadAllText(Path.Combine(folder, "a.txt")));
    }

    [Fact]
    public void GetFileSize_IsFileLength()
    {
        Assert.Equal(3, evlebex.GetFileSize("a.txt"));
    }

    [Fact]
    public void DownloadChunk_ReadsFromOffsetToEnd()
    {
        // Ten bytes are asked for from offset 1 of "abc", but only "bc" remains, so the result is
        // shorter than requested.
        Assert.Equal("bc", Encoding.ASCII.GetString(evlebex.DownloadChunk("a.txt", 1, 10)));
    }

    [Fact]
    public void DoCommand_ReturnsServerFlagAndText()
    {
        bool bRes;
        Assert.Equal("Deleted a.txt", evlebex.DoCommand("Delete", "a.txt", "", "", "", "", "", out bRes));
        Assert.True(bRes);
        Assert.Equal("No such file a.txt", evlebex.DoCommand("Delete", "a.txt", "", "", "", "", "", out bRes));
        Assert.False(bRes);
    }

    [Fact]
    public void Version_IsFixed()
    {
        Assert.Equal("1.0", evlebex.Version());
    }
}
