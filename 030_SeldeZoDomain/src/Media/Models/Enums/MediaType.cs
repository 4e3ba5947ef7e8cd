    /*
     * Long-backed media kinds, numbered 1 to 7 in declared order.
     */
    namespace SeldeZo.Domain.Media.Models.Enums
{
    public enum MediaType : long
    {
        Imagem_Nao_Codificada = 1,
        Imagem_DICOM,
        Som,
        Video,
        PDF,
        Excel,
        URL
    }
}
