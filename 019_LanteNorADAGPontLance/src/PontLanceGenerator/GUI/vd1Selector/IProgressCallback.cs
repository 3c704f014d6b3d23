namespace LanteNor.ADAGPontLance.PontLanceGenerator.GUI.vd1Selector
{
    /// <summary>
    /// What a worker thread sees of a progress display: it announces the range, the current text
    /// and step, asks whether the user stopped it, and tells when it is done.
    /// </summary>
    public interface IProgressCallback
    {
        void Begin(int minimum, int maximum);

        void SetText(string text);

        void StepTo(int val);

        /// <summary>
        /// True once the user asked to stop (Cancel, or closing the window).
        /// </summary>
        bool IsAborting { get; }

        /// <summary>
        /// The work is over: the window closes.
        /// </summary>
        void End();
    }
}
