namespace LanteNor.NetBridge
{
    /// <summary>The compiled languages, zero-based.</summary>
    public enum Culture
    {
        French = 0,
        English = 1,
        Spanish = 2,
        FrenchOfficial = 3
    }

    public static class LanguageNet
    {
        /// <summary>The compiled language number (one-based) of an application language of the host.</summary>
        public static int CVersLngCompilNs(TblTexte lng)
        {
            return (int)lng;
        }
    }

    public static class Strings
    {
        /// <summary>The application language of the host.</summary>
        public static TblTexte GetLngApp()
        {
            return HostNative.Module1.GetLngApp();
        }
    }
}
