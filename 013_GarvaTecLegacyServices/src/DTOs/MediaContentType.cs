namespace GarvaTec.LegacyServices.DTOs
{
    /// <summary>
    /// Tipo de conteúdo media
    /// </summary>
    public enum MediaContentType : int
    {
        /// <summary>
        /// Zero is the enum default, so an unassigned value reads as NA.
        /// </summary>
        NA = 0,
        NotCodedImage = 1,
        DicomImage = 2,
        Sound = 3,
        Video = 4,
        PDF = 5,
        Excel = 6,
        URL = 7,
    }
}
