namespace Galnelin.Core.Utilidades.Caja
{
    /// <summary>
    /// Si un documento de caja se imprime como el original o como una copia.
    /// </summary>
    public enum Original_Copia_Documento_Caja
    {
        Original,
        Copia
    }
}
