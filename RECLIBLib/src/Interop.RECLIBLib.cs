/*
 * Declares the managed face of a COM dispinterface, _DRecLib, plus a second dispinterface,
 * _DRecLibEvents, that has no members. _DRecLib exposes four string properties and a set of
 * methods whose parameters carry device ids, file and volume names, speeds and flags, and which
 * return an int. Because the interface is IDispatch-only, each call goes through IDispatch::Invoke
 * using its DispId, so the DispId numbers, not member order or C# names, must match the
 * component's type library. Casting a COM object to this interface asks the object for the
 * interface's GUID, and the interface itself holds no state.
 */
namespace RECLIBLib{
    /// <summary>
    ///_DRecLib Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CF4382A7-E794-49ED-9B0F-3C10FEEFF6A9")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface _DRecLib {
        /// <summary>
        /// Both accessors of this property share DispId 1. The getter is invoked as a property-get
        /// and the setter as a property-put on that same id, so changing the number moves both at
        /// once.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string DeviceVendorName {
            // The BSTR that comes back is copied into a managed string, and the interop marshaller
            // releases the native BSTR, so callers own only the managed copy.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The assigned string is marshalled to a BSTR for the duration of the call. A null
            // string goes across as a null BSTR, not as an empty one.
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This property has the same shape as the DispId 1 property. Each property needs its own
        /// DispId, because two members with one id would both invoke the same member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string DeviceProductName {
            // The getter is marshalled like the DispId 1 getter: a BSTR is copied into a managed
            // string.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter sends its value as a BSTR under DispId 2 as a property-put.
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This string property uses DispId 3. It is declared separately from the CopyTempFile
        /// argument of the disc-copy methods, and nothing here ties the two values together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string CopyDiscTempFile {
            // The getter returns a BSTR that is copied into a managed string.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter sends a BSTR under DispId 3 as a property-put.
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This string property uses DispId 4 and is the last of the four properties. Every member
        /// after it is a method, using DispIds 5 through 57 with -552 at the end.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string CurrBurnFileName {
            // The getter is marshalled the same way as the other property getters in this
            // interface.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter sends its value as a BSTR under DispId 4.
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DeviceID is a 16-bit short, so values outside -32768 to 32767 cannot be passed. The int
        /// result is only returned to the caller; no meaning for its values is declared here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecSetDevice(short DeviceID);
        
        /// <summary>
        /// The image file name is sent as a BSTR. Nothing in this declaration checks the path; any
        /// string, including null, reaches the component unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecSetImageFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ImageFileName);
        
        /// <summary>
        /// This method takes no arguments, so whatever it acts on must come from state set on the
        /// object by earlier calls, such as the device id passed to DispId 5.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecEraseDisc();
        
        /// <summary>
        /// The file count is a short and the file names are a single BSTR, so the count and the
        /// contents of that one string are passed independently. This declaration does not check
        /// that they agree.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteVideoCD([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName, short VCDSourceMpegFileNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VCDSourceMpegFileNames);
        
        /// <summary>
        /// Both speeds are passed by value as 32-bit ints. The WORD in their names does not narrow
        /// them here; the full int range is sent through Invoke.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecSetCdSpeeds(int WORD_ReadSpeed, int WORD_WriteSpeed);
        
        /// <summary>
        /// All four arguments are passed by reference, so the component can overwrite the caller's
        /// variables. C# requires each one to be definitely assigned before the call, so callers
        /// usually initialise them to 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecGetCdSpeeds(ref int pWORD_CurrentReadSpeed, ref int pWORD_CurrentWriteSpeed, ref int pWORD_MaximumReadSpeed, ref int pWORD_MaximumWriteSpeed);
        
        /// <summary>
        /// This is a parameterless method under DispId 11. It is distinct from DispId 12, and the
        /// two ids must not be swapped, because binding uses only the number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecLoad();
        
        /// <summary>
        /// This is a parameterless method under DispId 12, returning an int status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecUnload();
        
        /// <summary>
        /// The result is a plain int. Any ready or not-ready meaning is decided by the component,
        /// not by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecIsDeviceReady();
        
        /// <summary>
        /// The bool is marshalled as a VARIANT_BOOL, so true reaches the component as -1 and false
        /// as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecBurnProofControl(bool BOOL_EnableBurnProof);
        
        /// <summary>
        /// This method takes no arguments. When it is called alongside the write methods, the order
        /// of calls is up to the caller, because the interface enforces none.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecStopWrite();
        
        /// <summary>
        /// The file name is sent as a BSTR and the flag as a VARIANT_BOOL. The asynchronous twin at
        /// DispId 49 has the identical parameter list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteImageToCD([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pCHAR_ImageFileName, bool BOOL_IsTestWrite);
        
        /// <summary>
        /// The source and target folder are two separate BSTRs, followed by a VARIANT_BOOL flag.
        /// DispId 37 adds a fourth, target-name BSTR to this parameter list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecAddFiles([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pSourName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pTarParentFolder, bool BOOL_isMp3CD);
        
        /// <summary>
        /// The second argument is a VARIANT_BOOL, so a caller passing the wrong flag sends the same
        /// string with a different meaning. This declaration cannot catch that.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecDeleteFiles([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pTargetName, bool BOOL_isFolder);
        
        /// <summary>
        /// This takes the volume name and two flags. DispId 20 extends the same list with two more
        /// flags, and DispId 42 repeats this list unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteDataCD([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName, bool BOOL_isMp3CD, bool BOOL_IsTestWrite);
        
        /// <summary>
        /// This method has five parameters: a BSTR volume name and four VARIANT_BOOL flags. Its
        /// order must match DispId 20 in the component, because Invoke passes the arguments by
        /// position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteDataCDEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName, bool BOOL_isMp3CD, bool BOOL_IsTestWrite, bool BOOL_IsMultiSession, bool BOOL_IsEjectDiscAfterRecord);
        
        /// <summary>
        /// This method takes no arguments and returns a single int. This declaration defines
        /// neither the scale nor the range of that value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteGetProgress();
        
        /// <summary>
        /// This is a parameterless method returning an int status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteClose();
        
        /// <summary>
        /// This is a parameterless method under DispId 23, returning an int status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecClearFiles();
        
        /// <summary>
        /// The window handle is declared as a 32-bit int, so a handle value that does not fit in 32
        /// bits cannot be passed through this signature. MsgNum is also an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecSetMessageHandle(int CallWndHandle, int MsgNum);
        
        /// <summary>
        /// It takes two shorts and a BSTR file name. The device id here is a parameter rather than
        /// coming from DispId 5, so a different device can be named per call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecSaveAudioTrack(short DeviceID, short TrackIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SaveFileName);
        
        /// <summary>
        /// This method takes no arguments and returns one int. It is declared separately from
        /// DispId 21, and the two values are not combined here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecCopyDiscGetProgress();
        
        /// <summary>
        /// This is a parameterless method under DispId 27.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecCopyDiscStop();
        
        /// <summary>
        /// Unlike most write methods here, the flag comes first and the file-name BSTR second.
        /// Swapping the two would not compile, because their types differ.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteAudioCD(bool BOOL_IsTestWrite, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AudioTrackFileNames);
        
        /// <summary>
        /// Two by-reference ints receive values from the component. Both must be assigned before
        /// the call, and their previous contents may be overwritten.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecGetAudioFileInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pFileName, ref int pWORD_TrackLength, ref int pWORD_SectorLength);
        
        /// <summary>
        /// The source and target device ids are 16-bit shorts, and the temporary-file path is a
        /// BSTR. DispId 46 has the same parameter list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecCopyDisc(short SourceDeviceId, short TargetDeviceId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CopyTempFile);
        
        /// <summary>
        /// pTrackInfo is marshalled as a VARIANT by reference: the object the caller passes goes
        /// in, and whatever VARIANT the component writes back replaces it. After the call, its
        /// runtime type depends only on the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecGetTrackInfo(short DeviceID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ImageFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pTrackInfo);
        
        /// <summary>
        /// The driver name is sent as a single BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecSetDriver([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DriverName);
        
        /// <summary>
        /// This method receives five by-reference ints, one more than DispId 10. Each must be
        /// assigned before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecGetCdSpeedsEx(ref int pWORD_CurrentReadSpeed, ref int pWORD_CurrentWriteSpeed, ref int pWORD_MaximumReadSpeed, ref int pWORD_MaximumWriteSpeed, ref int pWORD_MinimunWriteSpeed);
        
        /// <summary>
        /// The three by-reference ints receive values from the component. The names hint at flags,
        /// but the type is a full int, so callers should not assume only 0 or 1 comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecGetSupportedWriteModes(ref int pINT_IsTaoSupported, ref int pINT_IsDaoSupported, ref int pINT_IsSaoSupported);
        
        /// <summary>
        /// This returns its three values through by-reference ints, and DispId 36 adds a fourth at
        /// the end. Argument order matters because Invoke passes the arguments by position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecGetDiscInfo(ref int pINT_IsDiscBlank, ref int pINT_IsDiscWriteable, ref int pINT_DiscType);
        
        /// <summary>
        /// This method takes four by-reference ints. The first three mirror DispId 35, and the last
        /// receives an additional value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecGetDiscInfoEx(ref int pINT_IsDiscBlank, ref int pINT_IsDiscWriteable, ref int pINT_DiscType, ref int pDiscRemainCapability);
        
        /// <summary>
        /// This is DispId 17's parameter list with a fourth BSTR appended. A null target name is
        /// sent as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecAddFilesEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pSourName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pTarParentFolder, bool BOOL_isMp3CD, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pTarFileName);
        
        /// <summary>
        /// Its parameters match DispId 8 (a volume name, a short count and one names string) but
        /// use a separate DispId. DispId 48 is the asynchronous twin with the same list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteDVDVideo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName, short DVDSourceMpegFileNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DVDSourceMpegFileNames);
        
        /// <summary>
        /// This method receives six by-reference ints, extending DispId 33 by one trailing value.
        /// All six must be assigned before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecGetCdSpeedsEx2(ref int pWORD_CurrentReadSpeed, ref int pWORD_CurrentWriteSpeed, ref int pWORD_MaximumReadSpeed, ref int pWORD_MaximumWriteSpeed, ref int pWORD_MinimunWriteSpeed, ref int pWORD_BestWriteSpeed);
        
        /// <summary>
        /// It takes only a volume name and a test flag, with no mp3 flag, unlike DispId 19.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteUDFDataCD([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName, bool BOOL_IsTestWrite);
        
        /// <summary>
        /// Two BSTR paths are sent, and either may be null. No relation between them is checked
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecSetAutoRunDisc([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pAutoRunExeFileNameOfDisc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pAutoRunIconFileNameOfDisc);
        
        /// <summary>
        /// This method has the same parameter list as DispId 19 under its own id. DispIds 43 and 44
        /// are parameterless int methods declared immediately after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteDataCDAsync([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName, bool BOOL_isMp3CD, bool BOOL_IsTestWrite);
        
        /// <summary>
        /// This is a parameterless method returning an int. Any link to the Async methods exists
        /// only in the component; this interface does not enforce it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecGetWriteAsyncErrCode();
        
        /// <summary>
        /// This is a parameterless method returning an int. Callers that poll it must decide for
        /// themselves what values mean completion, because none are declared here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecGetWriteAsyncIsOver();
        
        /// <summary>
        /// This mirrors DispId 20's five parameters exactly under its own id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteDataCDExAsync([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName, bool BOOL_isMp3CD, bool BOOL_IsTestWrite, bool BOOL_IsMultiSession, bool BOOL_IsEjectDiscAfterRecord);
        
        /// <summary>
        /// This mirrors DispId 30's parameter list: two short device ids and a BSTR temporary-file
        /// path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecCopyDiscAsync(short SourceDeviceId, short TargetDeviceId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CopyTempFile);
        
        /// <summary>
        /// This mirrors DispId 8's parameter list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteVideoCDAsync([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName, short VCDSourceMpegFileNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VCDSourceMpegFileNames);
        
        /// <summary>
        /// This mirrors DispId 38's parameter list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteDVDVideoAsync([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName, short DVDSourceMpegFileNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DVDSourceMpegFileNames);
        
        /// <summary>
        /// This mirrors DispId 16's parameter list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteImageToCDAsync([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pCHAR_ImageFileName, bool BOOL_IsTestWrite);
        
        /// <summary>
        /// This mirrors DispId 40's parameter list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteUDFDataCDAsync([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName, bool BOOL_IsTestWrite);
        
        /// <summary>
        /// This mirrors DispId 28's parameter list, with the flag first and the names second.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteAudioCDAsync(bool BOOL_IsTestWrite, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AudioTrackFileNames);
        
        /// <summary>
        /// This method has six parameters. Format, AspectRatio and the file count are all shorts,
        /// so passing them in the wrong order still compiles. Callers must match the declared
        /// order, because Invoke passes arguments by position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteDVDVideoEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName, bool bRecompress, short Format, short AspectRatio, short DVDSourceMpegFileNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DVDSourceMpegFileNames);
        
        /// <summary>
        /// This mirrors DispId 52's six parameters, in the same order and with the same types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteDVDVideoExAsync([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName, bool bRecompress, short Format, short AspectRatio, short DVDSourceMpegFileNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DVDSourceMpegFileNames);
        
        /// <summary>
        /// This has the same six-parameter shape as DispId 52, with the VCD count and names in the
        /// last two places.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteVideoCDEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName, bool bRecompress, short Format, short AspectRatio, short VCDSourceMpegFileNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VCDSourceMpegFileNames);
        
        /// <summary>
        /// This mirrors DispId 54's parameter list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteVideoCDExAsync([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName, bool bRecompress, short Format, short AspectRatio, short VCDSourceMpegFileNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VCDSourceMpegFileNames);
        
        /// <summary>
        /// This again uses the six-parameter shape: a volume name, a VARIANT_BOOL, three shorts and
        /// a names BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteSVCD([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName, bool bRecompress, short Format, short AspectRatio, short VCDSourceMpegFileNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VCDSourceMpegFileNames);
        
        /// <summary>
        /// This mirrors DispId 56's parameter list. It is the highest positive DispId declared in
        /// this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RecWriteSVCDAsync([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VolumeName, bool bRecompress, short Format, short AspectRatio, short VCDSourceMpegFileNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string VCDSourceMpegFileNames);
        
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX reserved for ActiveX controls, which is why it
        /// falls outside the 1 to 57 sequence. This is the only member with a void result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
    }
    
    /// <summary>
    ///_DRecLibEvents Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("106B8B7C-BA19-4415-8F15-EEDC40CCE4F4")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface _DRecLibEvents {
    }
}
