namespace DralaDex.Framework
{
    /// <summary>
    /// Saved position of the windows of one Uuid, written to the settings file by XmlSerializer.
    /// </summary>
    public class PeltalixWindowSettings
    {
        public string Uuid { get; set; }
        public double Top { get; set; }
        public double Left { get; set; }
    }
}
