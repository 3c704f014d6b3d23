/*
 * Shows the batch dialog modally, then copies its exit flag, document paths and analysis index
 * into these properties for the caller.
 */
using System.Collections.Generic;

namespace LanteNor.ADABatchAnalyse
{
    public class BatchFcd
    {
        public List<string> m_vDocument { get; set; }
        public int m_nType { get; set; }
        public bool bExit { get; set; }
        public BatchFcd()
        {
        }
        public void Show(bool bPontPrem)
        {
            ADAAnalyseEnBatch form = new ADAAnalyseEnBatch(bPontPrem);
            form.ShowDialog();

            bExit = form.bExit;
            m_vDocument = form.m_vDocument;
            m_nType = form.Argument;
        }
    }
}
