/*
 * The __xnErrors event provider's Finalize unadvises each sink helper's cookie and releases the
 * connection point while holding the provider's monitor.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace NorvoRa
{
	internal sealed partial class __xnErrors_EventProvider
	{
		public void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (__xnErrors_SinkHelper helper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				// Exit sits in finally so the monitor is released even when teardown throws.
				Monitor.Exit(this);
			}
		}
	}
}
