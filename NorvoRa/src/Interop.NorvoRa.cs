/*
 * Declares the managed view of a COM error-monitoring object: two enums, a creatable class whose
 * members are all extern and reached by DispId, its interfaces, and the plumbing that turns the
 * object's OnError connection-point callback into a .NET event. A caller can create the object
 * through xnErrors, set properties such as LogFile or StepName, and pass a VBA ErrObject to
 * Monitoring, which returns an eErrorsManagement value. Subscribing to OnError goes through
 * __xnErrors_EventProvider. It finds the connection point lazily, advises one
 * __xnErrors_SinkHelper per handler and forwards each COM callback to that handler's delegate. The
 * provider's sink list and connection point are shared by add and remove and guarded by a lock on
 * the provider.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using VBA;

namespace NorvoRa
{
	/// <summary>
	/// Values run 0 to 3 in declaration order. Monitoring returns this type and the Action property
	/// holds it, so the order must match the COM type library.
	/// </summary>
	[Guid("A7D60534-3E34-4A3A-98F0-CDFC4FA08585")]
	public enum eErrorsManagement
	{
		iErrResume,
		iErrResumeNext,
		iErrAbort,
		iErrAsk
	}

	/// <summary>
	/// Implicit values 0 to 3 in declaration order; the COM side sees only the numbers.
	/// </summary>
	[Guid("AD1AABF6-E0A8-4B90-B6B3-D708B4B9843B")]
	public enum eErrorsManager
	{
		iErrAutomatic,
		iErrUser,
		iErrCritical,
		iErrOther
	}

	/// <summary>
	/// Every member is extern and is carried out by the registered COM class with this CLSID.
	/// Member signatures, DispIds and MarshalAs attributes must match the COM interface or calls
	/// fail. ComSourceInterfaces names __xnErrors as the outgoing interface, and implementing
	/// __xnErrors_Event is what exposes OnError.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("NorvoRa.__xnErrors\0\0"), Guid("870F597B-A997-4652-98CF-B81266D0E99F"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class xnErrorsClass : _xnErrors, xnErrors, __xnErrors_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string WhoCreatedMe();
		/// <summary>
		/// The error arrives as a COM interface pointer and the application object as IDispatch;
		/// the two names travel as BSTRs. A C# caller may omit bCustom, which then passes false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809361)]
		public virtual extern eErrorsManagement Monitoring([In] [MarshalAs(UnmanagedType.Interface)] ErrObject objError, [In] [MarshalAs(UnmanagedType.IDispatch)] object objApp, [In] [MarshalAs(UnmanagedType.BStr)] string sModuleName, [In] [MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In] bool bCustom = false);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809362)]
		public virtual extern void ClearError();
		/// <summary>
		/// Each property pairs a getter and setter under one DispId; string values cross as BSTRs.
		/// </summary>
		[DispId(1745027087)]
		public virtual extern string StepName
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027087)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027087)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027086)]
		public virtual extern bool ShowDetails
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027086)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027086)]
			[param: In]
			set;
		}
		[DispId(1745027085)]
		public virtual extern string LogFile
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027085)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027085)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027084)]
		public virtual extern string ExternalTag
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027084)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027084)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027083)]
		public virtual extern string CustomText
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027083)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027083)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027082)]
		public virtual extern eErrorsManagement Action
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027082)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027082)]
			[param: In]
			set;
		}
		[DispId(1745027081)]
		public virtual extern int ErrsCount
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027081)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027081)]
			[param: In]
			set;
		}
		[DispId(1745027080)]
		public virtual extern int MaxLogLength
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)]
			[param: In]
			set;
		}
		[DispId(1745027079)]
		public virtual extern string ErrDescription
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027078)]
		public virtual extern string ErrHelpFile
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027077)]
		public virtual extern string ErrSource
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027076)]
		public virtual extern int ErrHelpContext
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)]
			[param: In]
			set;
		}
		[DispId(1745027075)]
		public virtual extern int ErrLastDllError
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)]
			[param: In]
			set;
		}
		[DispId(1745027074)]
		public virtual extern int ErrNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)]
			[param: In]
			set;
		}
		[DispId(1745027073)]
		public virtual extern int ErrLine
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)]
			[param: In]
			set;
		}
		[DispId(1745027072)]
		public virtual extern bool NeverAsk
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)]
			[param: In]
			set;
		}
		/// <summary>
		/// Called like any other member; it shares DispId 1610809372 with Finalize on _xnErrors and
		/// xnErrors___v0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809372)]
		public virtual extern void Finalize();
		/// <summary>
		/// Has no accessor bodies; the runtime routes add and remove through __xnErrors_Event to
		/// __xnErrors_EventProvider.
		/// </summary>
		public virtual extern event __xnErrors_OnErrorEventHandler OnError;
	}

	/// <summary>
	/// Dual interface that lists only the four methods and none of the properties; its DispIds
	/// match those on xnErrorsClass.
	/// </summary>
	[ComImport, Guid("A9BC3859-9F9A-4E1E-BD05-E32A1C014587"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
	public interface _xnErrors
	{
		[DispId(1610809360), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string WhoCreatedMe();
		[DispId(1610809361), MethodImpl(MethodImplOptions.InternalCall)]
		eErrorsManagement Monitoring([In] [MarshalAs(UnmanagedType.Interface)] ErrObject objError, [In] [MarshalAs(UnmanagedType.IDispatch)] object objApp, [In] [MarshalAs(UnmanagedType.BStr)] string sModuleName, [In] [MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In] bool bCustom = false);
		[DispId(1610809362), MethodImpl(MethodImplOptions.InternalCall)]
		void ClearError();
		[DispId(1610809372), MethodImpl(MethodImplOptions.InternalCall)]
		void Finalize();
	}

	/// <summary>
	/// Because of the CoClass attribute, new xnErrors() in C# creates an xnErrorsClass. The
	/// interface declares nothing itself and takes every member from xnErrors___v0, which has the
	/// same GUID.
	/// </summary>
	[CoClass(typeof(xnErrorsClass))]
	[Guid("BC623D0E-C08D-41B2-9067-8463919AA62B")]
	public interface xnErrors : xnErrors___v0
	{
	}

	/// <summary>
	/// Sink object handed to the connection point, one per subscribed handler, so the COM object
	/// calls back into it.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __xnErrors_SinkHelper : __xnErrors
	{
		/// <summary>
		/// Handler to forward to; assigned only after Advise has succeeded.
		/// </summary>
		public __xnErrors_OnErrorEventHandler m_OnErrorDelegate;
		/// <summary>
		/// Cookie returned by Advise; remove passes it to Unadvise to detach exactly this sink. It
		/// stays 0 until advised.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Receives dispinterface method DispId 1 and passes all six values to the handler
		/// unchanged.
		/// </summary>
		public void OnError([In] int ErrNumber, [In] [MarshalAs(UnmanagedType.BStr)] string ErrDescription, [In] [MarshalAs(UnmanagedType.BStr)] string ErrSource, [In] [MarshalAs(UnmanagedType.BStr)] string ErrHelpFile, [In] int ErrHelpContext, [In] int LastDllError)
		{
			// A callback that arrives between Advise and the delegate assignment finds null here
			// and is dropped.
			if (m_OnErrorDelegate != null)
			{
				m_OnErrorDelegate(ErrNumber, ErrDescription, ErrSource, ErrHelpFile, ErrHelpContext, LastDllError);
			}
		}

		internal __xnErrors_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnErrorDelegate = null;
		}
	}

	/// <summary>
	/// Kept out of COM export; its parameters mirror __xnErrors.OnError so the sink can forward
	/// them directly.
	/// </summary>
	[ComVisible(false)]
	public delegate void __xnErrors_OnErrorEventHandler([In] int ErrNumber, [In] [MarshalAs(UnmanagedType.BStr)] string ErrDescription, [In] [MarshalAs(UnmanagedType.BStr)] string ErrSource, [In] [MarshalAs(UnmanagedType.BStr)] string ErrHelpFile, [In] int ErrHelpContext, [In] int LastDllError);

	internal sealed partial class __xnErrors_EventProvider : __xnErrors_Event, IDisposable
	{
		/// <summary>
		/// The provider works against the event source's IConnectionPointContainer, which comes
		/// from the constructor.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// One sink helper per add. It is null before the first add and again after the last helper
		/// is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means no connection is held; add checks it to decide whether to run Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			Guid riid = typeof(__xnErrors).GUID;
			// Looks up the connection point for the __xnErrors interface GUID. Init also replaces
			// the sink list with a new empty one.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Both accessors lock the provider instance so that the sink list and the connection point
		/// always change together.
		/// </summary>
		public event __xnErrors_OnErrorEventHandler OnError
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					__xnErrors_SinkHelper helper = new __xnErrors_SinkHelper();
					// Advise writes the cookie straight into the helper's field. If Advise throws,
					// the helper is never listed and no delegate is attached.
					m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
					helper.m_OnErrorDelegate = value;
					m_aEventSinkHelpers.Add(helper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			// Detaches at most one sink per call. If the list is null, because nothing was ever
			// added or everything has been removed, nothing happens.
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							while (true)
							{
								__xnErrors_SinkHelper helper = (__xnErrors_SinkHelper)m_aEventSinkHelpers[index];
								// Delegate Equals compares target and method. Only the first match
								// is removed, so a handler added twice needs two removes. An
								// unknown handler runs index up to count and changes nothing.
								if (helper.m_OnErrorDelegate != null && helper.m_OnErrorDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									// count was taken before RemoveAt, so count <= 1 means the
									// list is now empty. Example: with two handlers, the first
									// remove sees count 2 and keeps the connection; the second
									// sees 1 and releases it. The next add then finds
									// m_ConnectionPoint null and calls Init again.
									if (count <= 1)
									{
										// Releases the runtime's reference to the connection point
										// once no sink remains.
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
								index++;
								if (index >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Only stores the container; the connection point is looked up on the first add.
		/// </summary>
		public __xnErrors_EventProvider(object RCWofEventSource)
		{
			// The cast throws InvalidCastException if the source object does not support
			// IConnectionPointContainer.
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWofEventSource;
		}

		/// <summary>
		/// Runs Finalize, then GC.SuppressFinalize stops the runtime from finalizing this object
		/// again.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// ComEventInterface ties this event to the __xnErrors source interface and the provider type.
	/// Subscribing on xnErrorsClass therefore goes through a __xnErrors_EventProvider built on that
	/// object.
	/// </summary>
	[ComEventInterface(typeof(__xnErrors), typeof(__xnErrors_EventProvider))]
	public interface __xnErrors_Event
	{
		event __xnErrors_OnErrorEventHandler OnError;
	}

	/// <summary>
	/// IDispatch-only outgoing interface; the COM object calls it on every advised sink.
	/// </summary>
	[Guid("4A1422EE-8E73-4594-894C-9596C563DA08")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface __xnErrors
	{
		/// <summary>
		/// PreserveSig leaves the call without HRESULT-to-exception translation.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnError([In] int ErrNumber, [In] [MarshalAs(UnmanagedType.BStr)] string ErrDescription, [In] [MarshalAs(UnmanagedType.BStr)] string ErrSource, [In] [MarshalAs(UnmanagedType.BStr)] string ErrHelpFile, [In] int ErrHelpContext, [In] int LastDllError);
	}

	/// <summary>
	/// Default interface holding every method and property; it shares its GUID with xnErrors and
	/// its DispIds with xnErrorsClass.
	/// </summary>
	[ComImport, Guid("BC623D0E-C08D-41B2-9067-8463919AA62B"), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface xnErrors___v0
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string WhoCreatedMe();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809361)]
		eErrorsManagement Monitoring([In] [MarshalAs(UnmanagedType.Interface)] ErrObject objError, [In] [MarshalAs(UnmanagedType.IDispatch)] object objApp, [In] [MarshalAs(UnmanagedType.BStr)] string sModuleName, [In] [MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In] bool bCustom = false);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809362)]
		void ClearError();
		[DispId(1745027087)]
		string StepName
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027087)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027087)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027086)]
		bool ShowDetails
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027086)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027086)]
			[param: In]
			set;
		}
		[DispId(1745027085)]
		string LogFile
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027085)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027085)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027084)]
		string ExternalTag
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027084)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027084)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027083)]
		string CustomText
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027083)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027083)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027082)]
		eErrorsManagement Action
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027082)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027082)]
			[param: In]
			set;
		}
		[DispId(1745027081)]
		int ErrsCount
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027081)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027081)]
			[param: In]
			set;
		}
		[DispId(1745027080)]
		int MaxLogLength
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)]
			[param: In]
			set;
		}
		[DispId(1745027079)]
		string ErrDescription
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027078)]
		string ErrHelpFile
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027077)]
		string ErrSource
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027076)]
		int ErrHelpContext
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)]
			[param: In]
			set;
		}
		[DispId(1745027075)]
		int ErrLastDllError
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)]
			[param: In]
			set;
		}
		[DispId(1745027074)]
		int ErrNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)]
			[param: In]
			set;
		}
		[DispId(1745027073)]
		int ErrLine
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)]
			[param: In]
			set;
		}
		[DispId(1745027072)]
		bool NeverAsk
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)]
			[param: In]
			set;
		}
		/// <summary>
		/// Uses the same DispId as Finalize on _xnErrors and xnErrorsClass.
		/// </summary>
		[DispId(1610809372), MethodImpl(MethodImplOptions.InternalCall)]
		void Finalize();
	}
}
