namespace EETXP
{
    /// <summary>
    /// Třída popisuje závislost, kterou budeme testovat
    /// </summary>
    public class ReqLibrary
    {
        /// <summary>
        /// Both versions are held as plain strings, so nothing here parses or compares them; any
        /// version check must be done by the caller.
        /// </summary>
        private string _CurrentVersion;
        private string _RequiredVersion;
        private string _LibName;


        /// <summary>
        /// Verze zkoumané knihovny
        /// </summary>
        public string CurrentVersion { get => _CurrentVersion; set => _CurrentVersion = value; }

        /// <summary>
        /// Požadovaná verze knihovny
        /// </summary>
        public string RequiredVersion { get => _RequiredVersion; set => _RequiredVersion = value; }

        /// <summary>
        /// Název knihovny
        /// </summary>
        public string LibName { get => _LibName; set => _LibName = value; }
    }
}
