/*
 * Declares the COM interop surface used to talk to a native host: standard result codes, event and
 * callback delegates, and IUnknown-based interfaces for objects, functions, their enumerations, a
 * stream and a notification sink. Each interface is bound by its Guid and by the order of its
 * members, which fixes the vtable slots, so reordering, inserting or removing a member breaks the
 * binding. Methods without PreserveSig have their HRESULT hidden by the runtime, which throws on
 * failing codes. PreserveSig methods return the raw code, so callers can tell S_OK from S_FALSE.
 */
namespace evrilix.ListLabel10
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	#region HResult
	/// <summary>
	/// Mirrors standard COM result codes: 0 is success and 1 is success with a false answer.
	/// E_NOTIMPL is the 32-bit pattern 0x80004001 read as a signed int, which is why it is
	/// negative.
	/// </summary>
	internal enum HResult : int
	{
		E_NOTIMPL		= -2147467263,
		S_OK            =  0,
		S_FALSE			=  1
	}
	#endregion
	
	#region Enums, Delegates und Structs
	public delegate void ExpressionErrorHandler(object sender, ExpressionErrorEventArgs e);

	public delegate void FailsFilterHandler(object sender, EventArgs e);

	public delegate void HostPrinterHandler(object sender, HostPrinterEventArgs e);

	public delegate void InfoMeterHandler(object sender, InfoMeterEventArgs e);

	/// <summary>
	/// Unlike the sender-plus-arguments event delegates above, this callback takes a 16-bit message
	/// number, a raw pointer the handler must interpret itself and a user value, and it returns an
	/// int reply.
	/// </summary>
	public delegate int LlCallbackHandler(short nMsg, IntPtr lParam, int lUserParam);
	#endregion

	#region Interfaces

	#region Printing Process


	//Interface for an object to be preprinted
	[Guid("3CBAE4E9-8880-11D2-96A3-0060086FEFCA")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILLXObject
	{
		
		/// <summary>
		/// Without PreserveSig the runtime hides the HRESULT: success returns normally, any failing
		/// code is thrown as an exception, and out parameters carry the results.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Error)]
		void SetLLJob(int hLLJob, int pLLBase);
		
		[return: MarshalAs(UnmanagedType.Error)]
		void GetName(out string pbsName);
		
		[return: MarshalAs(UnmanagedType.Error)]
		void GetDescr(out string pbsDescr);
		
		[return: MarshalAs(UnmanagedType.Error)]
		void GetIcon(out IntPtr phIcon);
		
		[return: MarshalAs(UnmanagedType.Error)]
		void IsProjectSupported(int nProjType, out bool pbSupported);

		[return: MarshalAs(UnmanagedType.Error)]
		void SetOption(int nOption, int nValue);
		
		[return: MarshalAs(UnmanagedType.Error)]
		void GetOption(int nOption, out int pnValue);
		
		[return: MarshalAs(UnmanagedType.Error)]
		void SetOptionString(string sOption, string sText);
		
		/// <summary>
		/// With no PreserveSig, the int here is the method's hidden out value rather than the
		/// HRESULT, unlike the PreserveSig methods below that return the code itself.
		/// </summary>
		int GetOptionString(string sOption, out string psText);
		
		[return: MarshalAs(UnmanagedType.Error)]
		void SetParameters([MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		
		[return: MarshalAs(UnmanagedType.Error)]
		void GetParameters([MarshalAs(UnmanagedType.IUnknown)]  object pUnk);
		
		[return: MarshalAs(UnmanagedType.Error)]
		void Clone([MarshalAs(UnmanagedType.IUnknown)] out object ppNewObj);

		[return: MarshalAs(UnmanagedType.Error)]
		void FirstCreation(IntPtr hWndParent);
		
		/// <summary>
		/// The minimal size is exchanged as a point structure by reference: width in x, height in
		/// y.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Error)]
		void GetMinDimensionsSCM(bool bForNew, ref PointInt ptMinSize);

		[return: MarshalAs(UnmanagedType.Error)]
		void Show(IntPtr hDC, ref RECT prcPaint, IntPtr hExportProfJob, IntPtr hExportProfList, int nExportVerbosity, int nDestination, bool bSelected);
		
		/// <summary>
		/// PreserveSig keeps the HRESULT as the int result, so a caller can tell S_OK from S_FALSE
		/// instead of seeing both as plain success, and failing codes come back as numbers rather
		/// than exceptions.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int GetTrueRect(ref RECT prc);
		
		/// <summary>
		/// This int is the retval out value, not the status; a failing HRESULT still surfaces as an
		/// exception.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Error)]
		int GetErrorcode();
		
		/// <summary>
		/// MethodImplOptions.PreserveSig sets the same signature-preserving flag as the attribute,
		/// so this also returns the raw HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int AllowPageBreak();
		
		[return: MarshalAs(UnmanagedType.Error)]
		void ResetPrintState();
		
		[return: MarshalAs(UnmanagedType.Error)]
		void ForceResetPrintState();
		
		/// <summary>
		/// The four print state queries return raw HRESULTs, so the caller sees the exact code,
		/// such as S_OK or S_FALSE, for each query.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int PrintWaiting();
		
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int PrintUnfinished();
		
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int PrintFinished();
		
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int PrintPastFinished();
		
		/// <summary>
		/// The sink arrives as a bare IUnknown; ILlXObjectNtfySink below is a COM interface that
		/// can be requested on it for view updates, activation and parsing errors.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Error)]
		void SetNtfySink([MarshalAs(UnmanagedType.IUnknown)] object pNtfySink);


		/// <summary>
		/// PointInt is passed by value, so the mouse position is copied in as two ints and nothing
		/// is written back.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Error)]
		void Edit(IntPtr hWnd, PointInt ptMouse);
		
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int ClearEditPartInfo();
		
		/// <summary>
		/// phMenu is a plain IntPtr, not ref, so the callee receives a handle value and cannot
		/// replace the caller's variable.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int CanEditPart(PointInt ptMouse, IntPtr phMenu);
		
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int EditPart(IntPtr hWnd, PointInt ptMouse, int nMenuID);
		
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int CancelEditPart();
		
		/// <summary>
		/// The effect is passed by reference, so the callee writes the resulting drop effect back
		/// to the caller.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int OnDragDrop([MarshalAs(UnmanagedType.IUnknown)] object pDataObj, int grfKeyState, int p, ref int pdwEffect, bool bQuery);


		[return: MarshalAs(UnmanagedType.Error)]
		void IsSetFontSupported(out bool pbSupported);
		
		[return: MarshalAs(UnmanagedType.Error)]
		void SetFont(IntPtr pLF, int nSize, IntPtr rgbColor);

		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int OnObject(IntPtr hDC, PointInt ptMouse);
		
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int InObject(IntPtr hDC, PointInt ptMouse);
		
		/// <summary>
		/// pnDistance is ref, so the callee writes into the caller's int, which C# requires to be
		/// initialised before the call.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int CalcDistanceToFrame(IntPtr hDC, PointInt ptMouse, ref int pnDistance);


		/// <summary>
		/// phCrs is ref, letting the callee hand back a cursor handle through the caller's
		/// variable.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int OnMouseMove(IntPtr hDC, PointInt ptMouse, ref IntPtr phCrs);
		
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int OnMouseLButton(IntPtr hDC, PointInt ptMouse, IntPtr hWnd);


		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int OnDeclareChartRow();
		
		/// <summary>
		/// prcCreate is ref, so the callee can both read and change the caller's rectangle.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int CanCreateObjectFromType(int nLLType, string sVarName, ref RECT prcCreate);
	}

	
	//Funktion
	[Guid("3CBAE4E7-8880-11D2-96A3-0060086FEFCA")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILLXFunction
	{
		/// <summary>
		/// No method of this interface uses PreserveSig, so every failing HRESULT becomes an
		/// exception and results come only through out and ref parameters.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Error)]
		void SetLLJob(int hLLJob, int pLLBase);
		
		[return: MarshalAs(UnmanagedType.Error)]
		void SetOption(int nOption, int nValue);
		
		[return: MarshalAs(UnmanagedType.Error)]
		void GetOption(int nOption, out int pnValue);
		
		[return: MarshalAs(UnmanagedType.Error)]
		void GetName(out string pbsName);
		
		[return: MarshalAs(UnmanagedType.Error)]
		void GetDescr(out string pbsDescr);
		
		[return: MarshalAs(UnmanagedType.Error)]
		void GetGroups(out string pbsGroups);
		
		[return: MarshalAs(UnmanagedType.Error)]
		void GetGroupDescr (string bsGroup, out string pbsDescr);

		[return: MarshalAs(UnmanagedType.Error)]
		void GetParaCount(out int pnMinParas, out int pnMaxParas);

		[return: MarshalAs(UnmanagedType.Error)]
		void GetParaTypes(out int pnTypeRes, out int pnTypeArg1, out int pnTypeArg2, out int pnTypeArg3, out int pnTypeArg4);

		/// <summary>
		/// The object arguments are marshalled as VARIANTs, the COM interop default for object.
		/// pbsError and pnDecs are ref, so the callee can read and replace them.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Error)]
		void CheckSyntax(ref string pbsError, out int pnTypeRes, out int pnTypeResLL, ref int pnDecs, int nArgs, object VarArg1, object VarArg2, object VarArg3, object VarArg4);

		/// <summary>
		/// Same argument list as CheckSyntax, but the computed value comes back through pVarRes,
		/// marshalled out as a VARIANT.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Error)]
		void Execute(out object pVarRes, out int pnTypeRes, out int pnTypeResLL, ref int pnDecs, int nArgs, object VarArg1, object VarArg2, object VarArg3, object VarArg4);	

		[return: MarshalAs(UnmanagedType.Error)]
		void GetVisibleFlag(out bool pbVisible);		

		[return: MarshalAs(UnmanagedType.Error)]
		void GetParaValueHint(int nPara, out string pbsHint, out string pbsTabbedList);		
	}
	
	
	//Objectdesigner
	
	[Guid("3CBAE4E8-8880-11D2-96A3-0060086FEFCA")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDesignerObjectEnumeration
	{
		/// <summary>
		/// The items come back as one IUnknown in objects together with an int count, while size
		/// goes in by value.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Error)]
		void Next
		(
			int size,
			[MarshalAs(UnmanagedType.IUnknown)] out object objects,
			out int count
		);

		[return: MarshalAs(UnmanagedType.Error)]
		void Skip(int value);

		[return: MarshalAs(UnmanagedType.Error)]
		void Reset();

		/// <summary>
		/// Without PreserveSig the declared return type is the retval, so Clone yields the new
		/// enumeration directly and a failing code throws.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Error)]
		IDesignerObjectEnumeration Clone ();
	}
	
	[Guid("3CBAE4E6-8880-11D2-96A3-0060086FEFCA")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDesignerFunctionEnumeration
	{
		[return: MarshalAs(UnmanagedType.Error)]
		void Next
		(
			int size,
			[MarshalAs(UnmanagedType.IUnknown)] out object functions,
			out int count
		);

		[return: MarshalAs(UnmanagedType.Error)]
		void Skip(int value);

		[return: MarshalAs(UnmanagedType.Error)]
		void Reset();

		[return: MarshalAs(UnmanagedType.Error)]
		IDesignerFunctionEnumeration Clone ();
	}
	
	
	#endregion
	
	
	#region Eventquelle
	
	#region Stream Interface
	/// <summary>
	/// The Guid is the standard COM IStream identifier, so a native IStream can be cast to this
	/// interface; its methods bind by slot order starting with Read, Write and Seek.
	/// </summary>
	[Guid("0000000C-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILlStream 
	{ 
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void Read
		(
			IntPtr pv,
			int cb,
			out int pcbRead
		);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void Write
		(
			IntPtr pv,
			int cb,
			out int pcbWritten
		);
		
		/// <summary>
		/// dlibMove and plibNewPosition are 64-bit, and dwOrigin selects the seek origin as in
		/// IStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void Seek
		(
			long dlibMove,
			int dwOrigin,
			out long plibNewPosition
		);
    }
	#endregion
	
	
	#region Interface
	[Guid("3cbae4f5-8880-11d2-96a3-0060086fefca")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILlXObjectNtfySink
	{
		// source calls ntfysink as some events occur
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void UpdateView (int nFlags, bool bImmediate);
		/// <summary>
		/// bool parameters here marshal by default as the 4-byte Win32 BOOL, not as a one-byte
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void SetActive (bool bActive);
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void NotifyParsingError (string bsExpr, string bsErrortext);
	}
	#endregion
	#endregion
	#endregion
}
