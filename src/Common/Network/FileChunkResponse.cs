namespace Shared.Common.Network;

public record FileChunkResponse
{
    public required bool IsFirst { get; set; }          // Primeiro chunk
    public required bool IsLast { get; set; }           // Último chunk
    public required string FileName { get; set; }       // Nome do ficheiro
    public required long TotalBytes { get; set; }       // Tamanho total do ficheiro
    public required long ProcessedBytes { get; set; }   // Bytes processados até agora
    public required string EncodedChunk { get; set; }   // Chunk de dados encoded
    public required string Checksum { get; set; }       // Checksum do chunk
}
