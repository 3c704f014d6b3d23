/*
 * Adapts ICProgress to an optional BackgroundWorker: reports are forwarded to the worker when one
 * was given, and cancellation is read from it.
 */
using ICDObjets;
using System.ComponentModel;

namespace LanteNor.Tower.ConceptualModel
{
    class CProgress : ICProgress
    {
        private BackgroundWorker worker;

        public CProgress()
        {
        }

        public CProgress(BackgroundWorker w)
        {
            worker = w;
        }

        public override bool ReportProgress(int progress)
        {
            if (worker != null)
            {
                worker.ReportProgress(progress);
            }
            // Returns true whether or not a worker is attached, so callers can't tell a forwarded
            // report from a dropped one.
            return true;
        }

        public override bool ReportProgress(int percentProgress, string userState)
        {
            if (worker != null)
            {
                worker.ReportProgress(percentProgress, userState);
            }
            return true;
        }

        public override bool CancellationPending()
        {
            // Without a worker, cancellation is never pending.
            return worker != null && worker.CancellationPending;
        }
    }
}
