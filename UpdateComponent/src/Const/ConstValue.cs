namespace UpdateComponent.Const
{
    public static class ConstValue
    {
        /// <summary>
        /// Version assumed when there is no local version record yet.
        /// </summary>
        public const string DefaultVersion = "1.0.0";
        /// <summary>
        /// The local version record, in the program's directory.
        /// </summary>
        public const string VersionFile = "version.ini";
    }
}
