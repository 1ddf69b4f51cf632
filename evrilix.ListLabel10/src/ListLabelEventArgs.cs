using System;

namespace evrilix.ListLabel10
{
    /// <summary>
    /// Event arguments of the Enable Menu event.
    /// </summary>
    public class EnableMenuEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event arguments of the Evaluate event.
    /// </summary>
    public class EvaluateEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event arguments of the Expression Error event.
    /// </summary>
    public class ExpressionErrorEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event arguments of the Host Printer event.
    /// </summary>
    public class HostPrinterEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event arguments of the Info Meter event.
    /// </summary>
    public class InfoMeterEventArgs : EventArgs
    {
    }
}
