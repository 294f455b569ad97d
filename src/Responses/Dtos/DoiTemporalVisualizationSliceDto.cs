namespace Beltelio.FormSubmission.Responses.Dtos
{
    /// <summary>
    /// In addition to Month for now
    /// </summary>
    public enum TemporalUnitEnum
    {
        Monthly = 1,
        Daily,
        Hourly,
    }

    /// <summary>
    /// One bucket of a count over time; TimeUnit says how Id should be read.
    /// </summary>
    public class DoiTemporalVisualizationSliceDto
    {
        // Split-up measurements
        public string Id { get; set; }

        public TemporalUnitEnum TimeUnit { get; set; }

        /// <summary>
        /// Can be month, day, hour?
        /// </summary>
        public int Total { get; set; }
    }
}
