/*
 * Hosts a COM control in Windows Forms through AxHost and exposes its interface as typed .NET
 * properties and methods. Every property and method first checks the ocx field, then forwards its
 * arguments unchanged to the control and returns the control's int result as is. While ocx is
 * null, each one throws InvalidActiveXStateException naming the member and the kind of access. The
 * AttachInterfaces override sets ocx, and CreateSink then connects an AxRecLibEventMulticaster to
 * the control's event interface through a connection point cookie, which DetachSink disconnects.
 * All three overrides swallow any Exception, so a failed attach or connect leaves the wrapper
 * without a control or without events instead of failing.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
[assembly: System.Reflection.AssemblyVersionAttribute("1.0.0.0")]
namespace AxRECLIBLib
{
	/// <summary>
	/// The CLSID in this attribute matches the string passed to the base constructor, so changing
	/// one means changing both. DesignTimeVisible lets the Windows Forms designer list the control.
	/// </summary>
	[AxHost.ClsidAttribute("{42cc3584-5fb7-4cfc-8c35-2983aa7dcec3}"), DesignTimeVisibleAttribute(true)]
	public  class AxRecLib: AxHost
	{
		/// <summary>
		/// This typed interface to the hosted control stays null until the cast in AttachInterfaces
		/// succeeds. Every member below reads it, which is why each tests it first. If that cast
		/// throws, ocx stays null and every later call fails with InvalidActiveXStateException.
		/// </summary>
		private RECLIBLib._DRecLib ocx = null;

		/// <summary>
		/// CreateSink builds this and passes it to the connection point as the sink object, and the
		/// field keeps it reachable from this control.
		/// </summary>
		private AxRecLibEventMulticaster eventMulticaster = null;
		/// <summary>
		/// CreateSink gets this from subscribing the sink, and DetachSink calls Disconnect on it.
		/// It stays null if CreateSink failed.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie = null;
		/// <summary>
		/// The CLSID is passed as a string without braces. The base constructor does not set ocx,
		/// so it is still null when this body runs.
		/// </summary>
		public AxRecLib():base("42cc3584-5fb7-4cfc-8c35-2983aa7dcec3")
		{
			// Registers AboutBox with AxHost so the designer's about-box command can call it.
			// Calling it before ocx is set throws, like every other member.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		/// <summary>
		/// DispId 1 is this property's dispatch ID on the control's interface. Hidden stops the
		/// designer from writing the value into generated initialization code, so callers must set
		/// it in code once the control exists.
		/// </summary>
		[DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string DeviceVendorName
		{
			// Passing PropertyGet lets the exception message say that a read, not a write, reached
			// a control that is not attached.
			get
			{
				if(ocx == null)
					throw(new AxHost.InvalidActiveXStateException("DeviceVendorName", AxHost.ActiveXInvokeKind.PropertyGet));
				return ocx.DeviceVendorName;
			}
			// The setter passes PropertySet, so the two directions can be told apart in the
			// exception.
			set
			{
				if(ocx == null)
					throw(new AxHost.InvalidActiveXStateException("DeviceVendorName", AxHost.ActiveXInvokeKind.PropertySet));
				// The string goes to the COM interface as given; null and empty values are not
				// checked here.
				ocx.DeviceVendorName = value;
			}
		}

		[DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string DeviceProductName
		{
			get
			{
				if(ocx == null)
					throw(new AxHost.InvalidActiveXStateException("DeviceProductName", AxHost.ActiveXInvokeKind.PropertyGet));
				return ocx.DeviceProductName;
			}
			set
			{
				if(ocx == null)
					throw(new AxHost.InvalidActiveXStateException("DeviceProductName", AxHost.ActiveXInvokeKind.PropertySet));
				ocx.DeviceProductName = value;
			}
		}

		/// <summary>
		/// DispIds come from the control's interface, not from file order: this property is 4,
		/// while CopyDiscTempFile below is 3.
		/// </summary>
		[DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string CurrBurnFileName
		{
			get
			{
				if(ocx == null)
					throw(new AxHost.InvalidActiveXStateException("CurrBurnFileName", AxHost.ActiveXInvokeKind.PropertyGet));
				return ocx.CurrBurnFileName;
			}
			set
			{
				if(ocx == null)
					throw(new AxHost.InvalidActiveXStateException("CurrBurnFileName", AxHost.ActiveXInvokeKind.PropertySet));
				ocx.CurrBurnFileName = value;
			}
		}

		/// <summary>
		/// Like the three properties above, this one is a plain string pass-through with a null
		/// check on ocx only.
		/// </summary>
		[DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string CopyDiscTempFile
		{
			get
			{
				if(ocx == null)
					throw(new AxHost.InvalidActiveXStateException("CopyDiscTempFile", AxHost.ActiveXInvokeKind.PropertyGet));
				return ocx.CopyDiscTempFile;
			}
			set
			{
				if(ocx == null)
					throw(new AxHost.InvalidActiveXStateException("CopyDiscTempFile", AxHost.ActiveXInvokeKind.PropertySet));
				ocx.CopyDiscTempFile = value;
			}
		}

		/// <summary>
		/// The delegate registered in the constructor also reaches this method. MethodInvoke marks
		/// the failure as a method call rather than a property access.
		/// </summary>
		public virtual void AboutBox()
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke));
			ocx.AboutBox();
		}

		/// <summary>
		/// Like every method below, this returns the control's int result unchanged; the wrapper
		/// neither interprets nor checks it. The short parameters hold -32768 to 32767, so an int
		/// count such as 3 files must be passed as (short)3.
		/// </summary>
		public virtual int RecWriteSVCDAsync(string volumeName, bool bRecompress, short format, short aspectRatio, short vCDSourceMpegFileNumber, string vCDSourceMpegFileNames)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteSVCDAsync", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteSVCDAsync( volumeName,  bRecompress,  format,  aspectRatio,  vCDSourceMpegFileNumber,  vCDSourceMpegFileNames);
		}

		/// <summary>
		/// This takes the same six arguments in the same order as RecWriteSVCDAsync above. Only the
		/// control member it calls differs.
		/// </summary>
		public virtual int RecWriteSVCD(string volumeName, bool bRecompress, short format, short aspectRatio, short vCDSourceMpegFileNumber, string vCDSourceMpegFileNames)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteSVCD", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteSVCD( volumeName,  bRecompress,  format,  aspectRatio,  vCDSourceMpegFileNumber,  vCDSourceMpegFileNames);
		}

		public virtual int RecWriteVideoCDExAsync(string volumeName, bool bRecompress, short format, short aspectRatio, short vCDSourceMpegFileNumber, string vCDSourceMpegFileNames)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteVideoCDExAsync", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteVideoCDExAsync( volumeName,  bRecompress,  format,  aspectRatio,  vCDSourceMpegFileNumber,  vCDSourceMpegFileNames);
		}

		public virtual int RecWriteVideoCDEx(string volumeName, bool bRecompress, short format, short aspectRatio, short vCDSourceMpegFileNumber, string vCDSourceMpegFileNames)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteVideoCDEx", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteVideoCDEx( volumeName,  bRecompress,  format,  aspectRatio,  vCDSourceMpegFileNumber,  vCDSourceMpegFileNames);
		}

		/// <summary>
		/// The file count and the names string are separate arguments. Nothing here checks that
		/// they agree, so a mismatch reaches the control unchanged.
		/// </summary>
		public virtual int RecWriteDVDVideoExAsync(string volumeName, bool bRecompress, short format, short aspectRatio, short dVDSourceMpegFileNumber, string dVDSourceMpegFileNames)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteDVDVideoExAsync", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteDVDVideoExAsync( volumeName,  bRecompress,  format,  aspectRatio,  dVDSourceMpegFileNumber,  dVDSourceMpegFileNames);
		}

		public virtual int RecWriteDVDVideoEx(string volumeName, bool bRecompress, short format, short aspectRatio, short dVDSourceMpegFileNumber, string dVDSourceMpegFileNames)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteDVDVideoEx", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteDVDVideoEx( volumeName,  bRecompress,  format,  aspectRatio,  dVDSourceMpegFileNumber,  dVDSourceMpegFileNames);
		}

		/// <summary>
		/// The audio methods take the test-write flag first and the file names second, the reverse
		/// of the UDF and image methods below.
		/// </summary>
		public virtual int RecWriteAudioCDAsync(bool bOOL_IsTestWrite, string audioTrackFileNames)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteAudioCDAsync", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteAudioCDAsync( bOOL_IsTestWrite,  audioTrackFileNames);
		}

		/// <summary>
		/// Volume name comes first and the flag second, the same order as RecWriteUDFDataCD further
		/// down.
		/// </summary>
		public virtual int RecWriteUDFDataCDAsync(string volumeName, bool bOOL_IsTestWrite)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteUDFDataCDAsync", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteUDFDataCDAsync( volumeName,  bOOL_IsTestWrite);
		}

		/// <summary>
		/// The image file name is passed as given; this wrapper does not check that the file
		/// exists.
		/// </summary>
		public virtual int RecWriteImageToCDAsync(string pCHAR_ImageFileName, bool bOOL_IsTestWrite)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteImageToCDAsync", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteImageToCDAsync( pCHAR_ImageFileName,  bOOL_IsTestWrite);
		}

		/// <summary>
		/// This three-argument form has no recompress, format or aspect-ratio parameters, unlike
		/// RecWriteDVDVideoExAsync above.
		/// </summary>
		public virtual int RecWriteDVDVideoAsync(string volumeName, short dVDSourceMpegFileNumber, string dVDSourceMpegFileNames)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteDVDVideoAsync", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteDVDVideoAsync( volumeName,  dVDSourceMpegFileNumber,  dVDSourceMpegFileNames);
		}

		public virtual int RecWriteVideoCDAsync(string volumeName, short vCDSourceMpegFileNumber, string vCDSourceMpegFileNames)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteVideoCDAsync", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteVideoCDAsync( volumeName,  vCDSourceMpegFileNumber,  vCDSourceMpegFileNames);
		}

		/// <summary>
		/// Two device ids are passed: the first is the source and the second is the target. Passing
		/// them in swapped order still compiles, because both are short.
		/// </summary>
		public virtual int RecCopyDiscAsync(short sourceDeviceId, short targetDeviceId, string copyTempFile)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecCopyDiscAsync", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecCopyDiscAsync( sourceDeviceId,  targetDeviceId,  copyTempFile);
		}

		/// <summary>
		/// The four flags are passed by position, so swapping any two of them compiles silently and
		/// changes what the control is asked to do.
		/// </summary>
		public virtual int RecWriteDataCDExAsync(string volumeName, bool bOOL_isMp3CD, bool bOOL_IsTestWrite, bool bOOL_IsMultiSession, bool bOOL_IsEjectDiscAfterRecord)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteDataCDExAsync", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteDataCDExAsync( volumeName,  bOOL_isMp3CD,  bOOL_IsTestWrite,  bOOL_IsMultiSession,  bOOL_IsEjectDiscAfterRecord);
		}

		/// <summary>
		/// This wrapper keeps no record of which Async member was called. The int returned here,
		/// and by RecGetWriteAsyncErrCode below, comes from the control alone.
		/// </summary>
		public virtual int RecGetWriteAsyncIsOver()
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecGetWriteAsyncIsOver", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecGetWriteAsyncIsOver();
		}

		/// <summary>
		/// This method takes no arguments, so it reports on whatever state the control itself
		/// holds.
		/// </summary>
		public virtual int RecGetWriteAsyncErrCode()
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecGetWriteAsyncErrCode", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecGetWriteAsyncErrCode();
		}

		/// <summary>
		/// This has the same first three arguments as RecWriteDataCDExAsync, without the
		/// multisession and eject flags.
		/// </summary>
		public virtual int RecWriteDataCDAsync(string volumeName, bool bOOL_isMp3CD, bool bOOL_IsTestWrite)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteDataCDAsync", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteDataCDAsync( volumeName,  bOOL_isMp3CD,  bOOL_IsTestWrite);
		}

		/// <summary>
		/// Both file names are passed through in this order: executable first, icon second.
		/// </summary>
		public virtual int RecSetAutoRunDisc(string pAutoRunExeFileNameOfDisc, string pAutoRunIconFileNameOfDisc)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecSetAutoRunDisc", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecSetAutoRunDisc( pAutoRunExeFileNameOfDisc,  pAutoRunIconFileNameOfDisc);
		}

		public virtual int RecWriteUDFDataCD(string volumeName, bool bOOL_IsTestWrite)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteUDFDataCD", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteUDFDataCD( volumeName,  bOOL_IsTestWrite);
		}

		/// <summary>
		/// The six ref arguments pass through by reference, so whatever the control writes lands in
		/// the caller's variables. C# requires each variable to be assigned before the call, for
		/// example set to 0. The int return value is separate from these outputs.
		/// </summary>
		public virtual int RecGetCdSpeedsEx2(ref int pWORD_CurrentReadSpeed, ref int pWORD_CurrentWriteSpeed, ref int pWORD_MaximumReadSpeed, ref int pWORD_MaximumWriteSpeed, ref int pWORD_MinimunWriteSpeed, ref int pWORD_BestWriteSpeed)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecGetCdSpeedsEx2", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecGetCdSpeedsEx2( ref pWORD_CurrentReadSpeed,  ref pWORD_CurrentWriteSpeed,  ref pWORD_MaximumReadSpeed,  ref pWORD_MaximumWriteSpeed,  ref pWORD_MinimunWriteSpeed,  ref pWORD_BestWriteSpeed);
		}

		public virtual int RecWriteDVDVideo(string volumeName, short dVDSourceMpegFileNumber, string dVDSourceMpegFileNames)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteDVDVideo", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteDVDVideo( volumeName,  dVDSourceMpegFileNumber,  dVDSourceMpegFileNames);
		}

		/// <summary>
		/// This is RecAddFiles with a fourth string appended after the flag.
		/// </summary>
		public virtual int RecAddFilesEx(string pSourName, string pTarParentFolder, bool bOOL_isMp3CD, string pTarFileName)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecAddFilesEx", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecAddFilesEx( pSourName,  pTarParentFolder,  bOOL_isMp3CD,  pTarFileName);
		}

		/// <summary>
		/// This has four ref outputs, one more than RecGetDiscInfo below, and the first three are
		/// in the same order in both.
		/// </summary>
		public virtual int RecGetDiscInfoEx(ref int pINT_IsDiscBlank, ref int pINT_IsDiscWriteable, ref int pINT_DiscType, ref int pDiscRemainCapability)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecGetDiscInfoEx", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecGetDiscInfoEx( ref pINT_IsDiscBlank,  ref pINT_IsDiscWriteable,  ref pINT_DiscType,  ref pDiscRemainCapability);
		}

		public virtual int RecGetDiscInfo(ref int pINT_IsDiscBlank, ref int pINT_IsDiscWriteable, ref int pINT_DiscType)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecGetDiscInfo", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecGetDiscInfo( ref pINT_IsDiscBlank,  ref pINT_IsDiscWriteable,  ref pINT_DiscType);
		}

		/// <summary>
		/// The three outputs are written into the caller's variables, and the return value comes
		/// back separately.
		/// </summary>
		public virtual int RecGetSupportedWriteModes(ref int pINT_IsTaoSupported, ref int pINT_IsDaoSupported, ref int pINT_IsSaoSupported)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecGetSupportedWriteModes", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecGetSupportedWriteModes( ref pINT_IsTaoSupported,  ref pINT_IsDaoSupported,  ref pINT_IsSaoSupported);
		}

		/// <summary>
		/// This method has five ref outputs: RecGetCdSpeeds plus one, while RecGetCdSpeedsEx2 adds
		/// a sixth after these.
		/// </summary>
		public virtual int RecGetCdSpeedsEx(ref int pWORD_CurrentReadSpeed, ref int pWORD_CurrentWriteSpeed, ref int pWORD_MaximumReadSpeed, ref int pWORD_MaximumWriteSpeed, ref int pWORD_MinimunWriteSpeed)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecGetCdSpeedsEx", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecGetCdSpeedsEx( ref pWORD_CurrentReadSpeed,  ref pWORD_CurrentWriteSpeed,  ref pWORD_MaximumReadSpeed,  ref pWORD_MaximumWriteSpeed,  ref pWORD_MinimunWriteSpeed);
		}

		public virtual int RecSetDriver(string driverName)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecSetDriver", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecSetDriver( driverName);
		}

		/// <summary>
		/// pTrackInfo is a ref object, so the control can replace the caller's reference with an
		/// object of any type. Callers must check its type before casting.
		/// </summary>
		public virtual int RecGetTrackInfo(short deviceID, string imageFileName, ref object pTrackInfo)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecGetTrackInfo", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecGetTrackInfo( deviceID,  imageFileName,  ref pTrackInfo);
		}

		public virtual int RecCopyDisc(short sourceDeviceId, short targetDeviceId, string copyTempFile)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecCopyDisc", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecCopyDisc( sourceDeviceId,  targetDeviceId,  copyTempFile);
		}

		/// <summary>
		/// The file name goes in, and two values come back through the ref parameters.
		/// </summary>
		public virtual int RecGetAudioFileInfo(string pFileName, ref int pWORD_TrackLength, ref int pWORD_SectorLength)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecGetAudioFileInfo", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecGetAudioFileInfo( pFileName,  ref pWORD_TrackLength,  ref pWORD_SectorLength);
		}

		/// <summary>
		/// This takes the same arguments in the same order as RecWriteAudioCDAsync.
		/// </summary>
		public virtual int RecWriteAudioCD(bool bOOL_IsTestWrite, string audioTrackFileNames)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteAudioCD", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteAudioCD( bOOL_IsTestWrite,  audioTrackFileNames);
		}

		/// <summary>
		/// The call goes straight to the control; this wrapper tracks no copy in progress that it
		/// could cancel itself.
		/// </summary>
		public virtual int RecCopyDiscStop()
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecCopyDiscStop", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecCopyDiscStop();
		}

		/// <summary>
		/// The result is the control's value as is, with no scaling or range check applied here.
		/// </summary>
		public virtual int RecCopyDiscGetProgress()
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecCopyDiscGetProgress", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecCopyDiscGetProgress();
		}

		/// <summary>
		/// Device id and track index are both short, so int values need casts. For example, track 2
		/// is passed as (short)2.
		/// </summary>
		public virtual int RecSaveAudioTrack(short deviceID, short trackIndex, string saveFileName)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecSaveAudioTrack", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecSaveAudioTrack( deviceID,  trackIndex,  saveFileName);
		}

		/// <summary>
		/// The handle and the message number are plain ints. Control.Handle is an IntPtr, and
		/// IntPtr.ToInt32 throws OverflowException in a 64-bit process when the value does not fit
		/// in 32 bits.
		/// </summary>
		public virtual int RecSetMessageHandle(int callWndHandle, int msgNum)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecSetMessageHandle", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecSetMessageHandle( callWndHandle,  msgNum);
		}

		/// <summary>
		/// Any state that RecAddFiles, RecAddFilesEx or RecDeleteFiles leave behind lives inside
		/// the control; this wrapper stores none of their arguments.
		/// </summary>
		public virtual int RecClearFiles()
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecClearFiles", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecClearFiles();
		}

		/// <summary>
		/// This is a plain forwarding call with no arguments. ocx stays set afterwards, so later
		/// calls are still forwarded.
		/// </summary>
		public virtual int RecWriteClose()
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteClose", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteClose();
		}

		/// <summary>
		/// Progress comes from the control on each call; nothing is cached here between calls.
		/// </summary>
		public virtual int RecWriteGetProgress()
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteGetProgress", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteGetProgress();
		}

		/// <summary>
		/// This method takes the same five arguments in the same order as RecWriteDataCDExAsync.
		/// </summary>
		public virtual int RecWriteDataCDEx(string volumeName, bool bOOL_isMp3CD, bool bOOL_IsTestWrite, bool bOOL_IsMultiSession, bool bOOL_IsEjectDiscAfterRecord)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteDataCDEx", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteDataCDEx( volumeName,  bOOL_isMp3CD,  bOOL_IsTestWrite,  bOOL_IsMultiSession,  bOOL_IsEjectDiscAfterRecord);
		}

		public virtual int RecWriteDataCD(string volumeName, bool bOOL_isMp3CD, bool bOOL_IsTestWrite)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteDataCD", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteDataCD( volumeName,  bOOL_isMp3CD,  bOOL_IsTestWrite);
		}

		/// <summary>
		/// The bool tells the control whether the name denotes a folder. The wrapper does not
		/// inspect the path to decide this.
		/// </summary>
		public virtual int RecDeleteFiles(string pTargetName, bool bOOL_isFolder)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecDeleteFiles", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecDeleteFiles( pTargetName,  bOOL_isFolder);
		}

		public virtual int RecAddFiles(string pSourName, string pTarParentFolder, bool bOOL_isMp3CD)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecAddFiles", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecAddFiles( pSourName,  pTarParentFolder,  bOOL_isMp3CD);
		}

		/// <summary>
		/// This method takes the same two arguments as RecWriteImageToCDAsync.
		/// </summary>
		public virtual int RecWriteImageToCD(string pCHAR_ImageFileName, bool bOOL_IsTestWrite)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteImageToCD", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteImageToCD( pCHAR_ImageFileName,  bOOL_IsTestWrite);
		}

		/// <summary>
		/// The call goes straight to the control; this wrapper holds no write state of its own to
		/// stop.
		/// </summary>
		public virtual int RecStopWrite()
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecStopWrite", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecStopWrite();
		}

		/// <summary>
		/// The single flag passes through unchanged.
		/// </summary>
		public virtual int RecBurnProofControl(bool bOOL_EnableBurnProof)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecBurnProofControl", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecBurnProofControl( bOOL_EnableBurnProof);
		}

		/// <summary>
		/// The readiness result is returned as the control's int, not converted to bool.
		/// </summary>
		public virtual int RecIsDeviceReady()
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecIsDeviceReady", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecIsDeviceReady();
		}

		/// <summary>
		/// RecUnload and RecLoad below are ordinary forwarding methods and do not touch ocx, so
		/// after RecUnload the wrapper still forwards every call.
		/// </summary>
		public virtual int RecUnload()
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecUnload", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecUnload();
		}

		public virtual int RecLoad()
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecLoad", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecLoad();
		}

		public virtual int RecGetCdSpeeds(ref int pWORD_CurrentReadSpeed, ref int pWORD_CurrentWriteSpeed, ref int pWORD_MaximumReadSpeed, ref int pWORD_MaximumWriteSpeed)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecGetCdSpeeds", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecGetCdSpeeds( ref pWORD_CurrentReadSpeed,  ref pWORD_CurrentWriteSpeed,  ref pWORD_MaximumReadSpeed,  ref pWORD_MaximumWriteSpeed);
		}

		/// <summary>
		/// The read and write speeds are plain ints with no range check here, the same type the
		/// RecGetCdSpeeds outputs use.
		/// </summary>
		public virtual int RecSetCdSpeeds(int wORD_ReadSpeed, int wORD_WriteSpeed)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecSetCdSpeeds", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecSetCdSpeeds( wORD_ReadSpeed,  wORD_WriteSpeed);
		}

		public virtual int RecWriteVideoCD(string volumeName, short vCDSourceMpegFileNumber, string vCDSourceMpegFileNames)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecWriteVideoCD", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecWriteVideoCD( volumeName,  vCDSourceMpegFileNumber,  vCDSourceMpegFileNames);
		}

		/// <summary>
		/// There is no confirmation step in this wrapper; the call reaches the control as soon as
		/// ocx is set.
		/// </summary>
		public virtual int RecEraseDisc()
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecEraseDisc", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecEraseDisc();
		}

		/// <summary>
		/// The image file name is passed as given.
		/// </summary>
		public virtual int RecSetImageFile(string imageFileName)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecSetImageFile", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecSetImageFile( imageFileName);
		}

		/// <summary>
		/// The device id is a short, like the source and target ids taken by RecCopyDisc and
		/// RecCopyDiscAsync.
		/// </summary>
		public virtual int RecSetDevice(short deviceID)
		{
			if(ocx == null)
				throw(new AxHost.InvalidActiveXStateException("RecSetDevice", AxHost.ActiveXInvokeKind.MethodInvoke));
			return ocx.RecSetDevice( deviceID);
		}

		/// <summary>
		/// This method needs ocx to be set already by AttachInterfaces. It builds the multicaster,
		/// then hands it to ConnectionPointCookie along with the event interface type to subscribe
		/// it on the control. If that throws, for example on a null ocx or a missing connection
		/// point, the empty catch leaves cookie null and the control runs without events.
		/// </summary>
		protected override void CreateSink()
		{
			try 
			{
				// The sink gets a reference to this control so it can reach its owner.
				eventMulticaster = new AxRecLibEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(RECLIBLib._DRecLibEvents));
			}
			catch(Exception ) 
			{
			}
		}

		/// <summary>
		/// Disconnect unsubscribes the sink registered in CreateSink. When CreateSink failed,
		/// cookie is null and the call throws; the empty catch absorbs this, so DetachSink lets no
		/// Exception out.
		/// </summary>
		protected override void DetachSink()
		{
			try 
			{
				cookie.Disconnect();
			}
			catch(Exception ) 
			{
			}
		}

		/// <summary>
		/// Casting the object from GetOcx to the interface performs a COM interface query. If the
		/// cast throws, the exception is swallowed and ocx stays null, and every member then
		/// reports InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try 
			{
				ocx = (RECLIBLib._DRecLib) GetOcx();
			}
			catch(Exception ) 
			{
			}
		}
	}

	/// <summary>
	/// This is the sink object passed to the connection point in CreateSink. Besides its
	/// constructor, it holds only the reference to the owning control.
	/// </summary>
	public class AxRecLibEventMulticaster: RECLIBLib._DRecLibEvents
	{
		AxRecLib parent;

		/// <summary>
		/// CreateSink passes the owning AxRecLib here, and this stores it unchanged; no null check
		/// is made.
		/// </summary>
		public AxRecLibEventMulticaster(AxRecLib parent)
		{
			this.parent = parent;
		}
	}
}
