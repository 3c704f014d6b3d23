/*
 * Checks two paths from managed objects to host structures. NoteDeCalcul reads the title and page
 * count of a CCrtNoteCalcul, names a culture from Module1.LngApp, and records the page printed.
 * MemoryOutputStream.Write appends a section to Module1's list of sections in memory.
 */
using HostNative;
using LanteNor.EngineeringObjects.Sections;
using LanteNor.NetBridge;
using Xunit;

public unsafe class NoteEtSectionTests
{
    /// <summary>
    /// Each host language is paired with the culture name the note must report, as given.
    /// </summary>
    [Theory]
    [InlineData(TblTexte.lngFrancaise, "fr-CA")]
    [InlineData(TblTexte.lngAnglaise, "en-US")]
    [InlineData(TblTexte.lngPortugaise, "es-MX")]
    [InlineData(TblTexte.lngFrancaiseFrance, "fr-FR")]
    public void TheNotePrintsInTheCultureOfTheHostsLanguageAndPassesPagesToTheHost(TblTexte langue, string culture)
    {
        Module1.LngApp = langue;
        CCrtNoteCalcul* pNote = Hote.Alloue<CCrtNoteCalcul>();
        pNote->m_CsTitre = Hote.Texte("Note de calcul");
        pNote->m_nNbrPages = 3;
        var note = new NoteDeCalcul(pNote);
        Assert.Equal(culture, note.CultureInfoName);
        Assert.Equal("Note de calcul", note.DocumentName);
        Assert.Equal(3, note.GetNbrPage(System.IntPtr.Zero));
        note.Print(System.IntPtr.Zero, 2);
        // Print writes the page it was given into the host's m_nDernierePage.
        Assert.Equal(2, pNote->m_nDernierePage);
    }

    [Fact]
    public void ASectionWrittenToMemoryReachesTheHostsSections()
    {
        // The section list outlives each test, so the count is read first and the new section is
        // expected at index avant.
        int avant = Module1.VD_NbSectionsMemoire;
        var section = new SectionRectangle("R200x100", 200, 100);
        new MemoryOutputStream().Write(section);
        Assert.Equal(avant + 1, Module1.VD_NbSectionsMemoire);
        CXSection* recue = Module1.VD_SectionsMemoire[avant];
        Assert.Equal("R200x100", recue->m_CsNumero.ToString());
        // The host stores properties as floats, so the expected values are cast to float.
        Assert.Equal((float)section.Area, recue->m_fAire);
        Assert.Equal(200f, recue->m_fHauteur);
        Assert.Equal((float)section.InertiaX, recue->m_fIx);
        Assert.Equal(4, recue->m_nNbPoints);
    }

    [Fact]
    public void ACustomSectionOfTheSectionToolReachesTheHostsSectionsWithoutOutline()
    {
        int avant = Module1.VD_NbSectionsMemoire;
        var section = new SectionCustomADA("L200x150") { Dsup = 0.1f, Dinf = 0.05f };
        section.SetMechanicalProperties(0.015, 2.5e-5, 5.3e-5, 0.7, new LanteNor.Maths.Points.Point2D(0.075, 0.05));
        new MemoryOutputStream().Write(section);
        CXSection* recue = Module1.VD_SectionsMemoire[avant];
        Assert.Equal(0.015f, recue->m_fAire);
        // A custom section is given its properties directly and has no outline, so it reaches the
        // host with zero points.
        Assert.Equal(0, recue->m_nNbPoints);
    }
}
