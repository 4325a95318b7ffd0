namespace ConceptComTimeSurvey {
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Managed event interface of the __cptTimeSurveyQty source. The runtime creates the event
    /// provider with the COM object; each add or remove becomes an Advise or Unadvise.
    /// </summary>
    [ComEventInterface(typeof(__cptTimeSurveyQty), typeof(__cptTimeSurveyQty_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __cptTimeSurveyQty_Event {
        event __cptTimeSurveyQty_ChangeRilRightEventHandler ChangeRilRight;
    }

    internal sealed partial class __cptTimeSurveyQty_EventProvider {
        event __cptTimeSurveyQty_ChangeRilRightEventHandler __cptTimeSurveyQty_Event.ChangeRilRight {
            add { this.add_ChangeRilRight(value); }
            remove { this.remove_ChangeRilRight(value); }
        }

        /// <summary>
        /// The provider's own cleanup, which Dispose runs first: every sink still advised is
        /// unadvised, the connection point is released, and both fields are cleared so that a
        /// later add starts again from Init. A plain method, since C# lets no code call a
        /// destructor.
        /// </summary>
        private void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    foreach (__cptTimeSurveyQty_SinkHelper helper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            } finally {
                Monitor.Exit(this);
            }
        }
    }
}
