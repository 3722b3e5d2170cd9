[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public partial class UploadClient : System.ServiceModel.ClientBase<IUpload> {
    
    public UploadClient() {
    }
    
    public void AppendChunk(string Filename, byte[] buffer, long Offset) {
        base.Channel.AppendChunk(Filename, buffer, Offset);
    }
    
    public byte[] DownloadChunk(string FileName, long Offset, int BufferSize) {
        return base.Channel.DownloadChunk(FileName, Offset, BufferSize);
    }
    
    public long GetFileSize(string Filename) {
        return base.Channel.GetFileSize(Filename);
    }
    
    public Fenmetra.FileService.UploadServiceDataBool DoCommand(string Cmd, string P1, string P2, string P3, string P4, string P5, string P6) {
        return base.Channel.DoCommand(Cmd, P1, P2, P3, P4, P5, P6);
    }
}
