/*
 * Shapes returned by the event motives query: a motive with its id, category, name and code, plus
 * an optional image given by file name and path.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetEventMotives
{
    public class TeleconsultationEventMotive
    {
        public int Id { get; set; }
        public int Category { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public MotiveImage Image { get; set; }
    }

    public class MotiveImage
    {
        public string FileName { get; set; }
        public string Path { get; set; }
    }
}
