namespace LanteNor.Controls
{
    /// <remarks>The host's note (001's NoteDeCalcul) derives from it and overrides its members.</remarks>
    public abstract class NoteCalServices
    {
        /// <summary>
        /// Services a host window supplies so controls can print and count pages.
        /// </summary>
        public abstract string CultureInfoName { get; }

        public abstract nint GetParentHandle();

        /// <summary>
        /// Page count for the given device context handle.
        /// </summary>
        public abstract int GetNbrPage(nint hdc);

        public abstract void Print(nint hDc, int curPage);

        public abstract bool Print(nint hDc);

        public abstract string PrinterName { get; set; }

        public abstract string DocumentName { get; }
    }
}
