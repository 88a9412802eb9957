namespace UpdateComponent
{
    public class PercentReport
    {
        /// <summary>
        /// A status as "code|text": 0-99 progress, 100 done, 101 error, 102 already current.
        /// </summary>
        public delegate string ProcessPercent(string report);
    }
}
