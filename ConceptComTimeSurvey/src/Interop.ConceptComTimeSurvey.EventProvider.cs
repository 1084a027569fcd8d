/*
 * Partial event provider for the __cptTimeSurveyQty event interface: the explicit ChangeRilRight
 * event hands each subscription to add_ChangeRilRight or remove_ChangeRilRight, and Finalize
 * disconnects every advised sink helper.
 */
namespace ConceptComTimeSurvey
{
    using System;
    using System.Runtime.InteropServices;
    internal sealed partial class __cptTimeSurveyQty_EventProvider
    {
        event __cptTimeSurveyQty_ChangeRilRightEventHandler __cptTimeSurveyQty_Event.ChangeRilRight
        {
            add
            {
                this.add_ChangeRilRight(value);
            }
            remove
            {
                this.remove_ChangeRilRight(value);
            }
        }

        /// <summary>
        /// Holding a lock on the provider, this unadvises each helper by its cookie and then
        /// releases the connection point; any exception during that teardown is caught and not
        /// rethrown.
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                try
                {
                    if (this.m_ConnectionPoint != null)
                    {
                        // Unadvise runs on the connection point itself, so it must finish before
                        // that object is released.
                        foreach (__cptTimeSurveyQty_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
