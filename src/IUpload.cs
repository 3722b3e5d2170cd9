[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://Fenmetra.FileService.UploadService", ConfigurationName="IUpload")]
public interface IUpload {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://Fenmetra.FileService.UploadService/IUpload/Ping", ReplyAction="http://Fenmetra.FileService.UploadService/IUpload/PingResponse")]
    string Ping();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://Fenmetra.FileService.UploadService/IUpload/GetMaxRequestLength", ReplyAction="http://Fenmetra.FileService.UploadService/IUpload/GetMaxRequestLengthResponse")]
    long GetMaxRequestLength();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://Fenmetra.FileService.UploadService/IUpload/AppendChunk", ReplyAction="http://Fenmetra.FileService.UploadService/IUpload/AppendChunkResponse")]
    void AppendChunk(string Filename, byte[] buffer, long Offset);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://Fenmetra.FileService.UploadService/IUpload/DownloadChunk", ReplyAction="http://Fenmetra.FileService.UploadService/IUpload/DownloadChunkResponse")]
    byte[] DownloadChunk(string FileName, long Offset, int BufferSize);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://Fenmetra.FileService.UploadService/IUpload/CheckFileHash", ReplyAction="http://Fenmetra.FileService.UploadService/IUpload/CheckFileHashResponse")]
    string CheckFileHash(string Filename);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://Fenmetra.FileService.UploadService/IUpload/GetFileSize", ReplyAction="http://Fenmetra.FileService.UploadService/IUpload/GetFileSizeResponse")]
    long GetFileSize(string Filename);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://Fenmetra.FileService.UploadService/IUpload/DoCommand", ReplyAction="http://Fenmetra.FileService.UploadService/IUpload/DoCommandResponse")]
    Fenmetra.FileService.UploadServiceDataBool DoCommand(string Cmd, string P1, string P2, string P3, string P4, string P5, string P6);
}
