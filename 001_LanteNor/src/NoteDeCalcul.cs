using System;

using LanteNor.BaseClasses;
using LanteNor.NetBridge;
using LanteNor.Controls;
using LanteNor.Globalization;
using LanteNor.ADA.VDStructWrappers;

internal class NoteDeCalcul : NoteCalServices
{
    #region Fields
    /// <summary>
    /// Native calculation note pointer, stored as given and not freed here.
    /// </summary>
    private unsafe CCrtNoteCalcul* m_pNoteDeCalcul;
    public override string CultureInfoName
    {
        get
        {
            string str = "en-US";
            // The compiled language number is one-based while Culture is zero-based, so 1 is
            // subtracted; for example, 1 maps to Culture value 0.
            switch ((Culture)(LanguageNet.CVersLngCompilNs(Strings.GetLngApp()) - 1))
            {
                case Culture.French:
                    str = "fr-CA";
                    break;
                case Culture.English:
                    str = "en-US";
                    break;
                case Culture.Spanish:
                    str = "es-MX";
                    break;
                case Culture.FrenchOfficial:
                    str = "fr-FR";
                    break;
            }
            return str;
        }
    }
    /// <summary>
    /// Always reads as empty, and assigned values are discarded.
    /// </summary>
    public override string PrinterName 
    { 
        get 
        { 
            return "";
        } 
        set 
        {
        } 
    }
    #endregion

    internal unsafe NoteDeCalcul(CCrtNoteCalcul* pNoteDeCalcul)
        : base()
    {
        m_pNoteDeCalcul = pNoteDeCalcul;
    }

    /// <summary>
    /// The note's title, as the host names the document.
    /// </summary>
    public override unsafe string DocumentName
    {
        get { return m_pNoteDeCalcul->m_CsTitre.ToString(); }
    }

    /// <summary>
    /// The host's window that owns the preview; zero when there is none.
    /// </summary>
    public override unsafe nint GetParentHandle()
    {
        return CCrtNoteCalcul_GetParent(m_pNoteDeCalcul);
    }

    /// <summary>
    /// Pages the host lays the note out on for this printer; -1 when it prints until Print(hDc) says it is done.
    /// </summary>
    public override unsafe int GetNbrPage(nint hdc)
    {
        return CCrtNoteCalcul_GetNbrPage(m_pNoteDeCalcul, hdc);
    }

    /// <summary>
    /// The host draws page curPage (one-based) of the note on hDc.
    /// </summary>
    public override unsafe void Print(nint hDc, int curPage)
    {
        CCrtNoteCalcul_Print(m_pNoteDeCalcul, hDc, curPage);
    }

    /// <summary>
    /// Always returns false, and nothing is drawn to hDc.
    /// </summary>
    public override bool Print(IntPtr hDc)
    {
        return false;
    }
}
