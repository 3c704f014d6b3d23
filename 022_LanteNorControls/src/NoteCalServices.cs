namespace LanteNor.Controls
{
    public interface NoteCalServices
    {
        /// <summary>
        /// Services a host window supplies so controls can print and count pages.
        /// </summary>
        string CultureInfoName { get; }

        nint GetParentHandle();

        /// <summary>
        /// Page count for the given device context handle.
        /// </summary>
        int GetNbrPage(nint hdc);

        void Print(nint hDc, int curPage);

        bool Print(nint hDc);

        string PrinterName { get; set; }

        string DocumentName { get; }
    }
}
