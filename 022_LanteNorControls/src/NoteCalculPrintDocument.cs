using System;
using System.Drawing.Printing;
using System.Resources;

namespace LanteNor.Controls
{
    /// <summary>
    /// Prints a calculation note one page per PrintPage event, asking the note for its page count
    /// on the first page.
    /// </summary>
    public class NoteCalculPrintDocument : PrintDocument
    {
        NoteCalServices _noteDeCalcul;

        int _nbrePageTotal;
        int _pagePrinted;

        public NoteCalculPrintDocument(string theDocumentName, NoteCalServices noteDeCalcul)
        {
            DocumentName = theDocumentName;
            _noteDeCalcul = noteDeCalcul;
        }

        protected override void OnBeginPrint(PrintEventArgs ev)
        {
            base.OnBeginPrint(ev);

            // We start to print so we init the printpage
            _nbrePageTotal = 0;
            _pagePrinted = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs ev)
        {
            base.OnPrintPage(ev);

            // The note draws through a raw device context, so the HDC is taken here and must be
            // released before the event returns.
            IntPtr printer = ev.Graphics.GetHdc();
            // We need to check the first time we print if there's more than
            // one page of note de calculs
            if (_nbrePageTotal == 0)
                _nbrePageTotal = _noteDeCalcul.GetNbrPage(printer);

            bool more;
            // there's more than one page, we need to say to printdocument
            // there's more page to print
            if (_nbrePageTotal != -1)
            {
                _noteDeCalcul.Print(printer, ++_pagePrinted);
                more = _pagePrinted < _nbrePageTotal;
            }
            else
                more = _noteDeCalcul.Print(printer);

            ev.Graphics.ReleaseHdc(printer);
            ev.HasMorePages = more;
        }
    }
}
