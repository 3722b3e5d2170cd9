using System;
using System.Runtime.InteropServices;

namespace Daldetia
{
    /// <summary>
    /// Changing member order or signatures here changes the COM layout older clients were built
    /// against.
    /// </summary>
    [ComVisible(true)]
    public interface IEVLEBEX
    {
        /*Description: Function To Get File Size From File Under Service
         * Filename - File To Get Size
         * Return: Long - File Size*/
        long GetFileSize(string Filename);

        /*Description: Function To Appendchunk Of Data To File Under Service
         * FileName - File To Append
         * buffer - Buffer To Append
         * Offset - File Write Position*/
        void AppendChunk(string FileName, byte[] buffer, long Offset);

        /*Description: Function To Download Chunk Of Data From File Under Service
         * FileName - File To Download From
         * Offset - File Read Position
         * BufferSize - Size Of Buffer To Be Received*/
        byte[] DownloadChunk(string FileName, long Offset, int BufferSize);

        /// <summary>
        /// Returns this wrapper's own fixed string; the server is not contacted.
        /// </summary>
        string Version();
        /// <summary>
        /// Passes Cmd and six text parameters to the server unchanged; bRes carries the server's
        /// success flag.
        /// </summary>
        string DoCommand(string Cmd, string P1, string P2, string P3, string P4, string P5, string P6, out bool bRes);
    }
}
