using Fenmetra.FileService;
using System.Runtime.InteropServices;

namespace Daldetia
{
    /// <summary>
    /// COM-visible with no generated class interface, so scripting and desktop clients bind only
    /// through IEVLEBEX; members added here but not to that interface stay unreachable.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EVLEBEX :  IEVLEBEX
    {
        /// <summary>
        /// One UploadClient per COM object, created with the object, reused by every call and
        /// aborted when the released object is collected.
        /// </summary>
        UploadClient client = new UploadClient();
        ~EVLEBEX()
        {
            client.Abort();
        }
        public long GetFileSize(string Filename)
        {
            return client.GetFileSize(Filename);
        }

        public void AppendChunk(string FileName, byte[] buffer, long Offset)
        {
            client.AppendChunk(FileName, buffer, Offset);
        }

        public byte[] DownloadChunk(string FileName, long Offset, int BufferSize)
        {
            return client.DownloadChunk(FileName, Offset, BufferSize);
        }

        /// <summary>
        /// COM callers get the server's success flag through bRes and its answer text as the return
        /// value.
        /// </summary>
        public string DoCommand(string Cmd, string P1, string P2, string P3, string P4, string P5, string P6, out bool bRes)
        {
            UploadServiceDataBool answer;
            answer = client.DoCommand(Cmd, P1, P2, P3, P4, P5, P6);
            bRes = answer.bRes;
            return answer.strRes;
        }
        
        public string Version()
        {
            return "1.0";
        }
    }
}
