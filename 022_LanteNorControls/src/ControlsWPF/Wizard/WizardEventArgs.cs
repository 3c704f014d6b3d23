using System;
using System.ComponentModel;

namespace LanteNor.ControlsWPF.Wizard
{
    /// <summary>
    /// A wizard action (cancel, confirm export) raised by the window.
    /// </summary>
    public class ActionEventArgs : EventArgs
    {
    }

    /// <summary>
    /// A change of step that a handler may refuse by setting Cancel.
    /// </summary>
    public class StepValidationArgs : CancelEventArgs
    {
    }
}
