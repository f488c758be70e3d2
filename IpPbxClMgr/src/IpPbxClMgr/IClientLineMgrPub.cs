/*
 * Declares the managed view of a COM interface that an external line manager implements. It covers
 * starting up against a server, registering users, picking numbered lines, audio on/off switches,
 * window message targets, group notification pickup, extension and speed dial lookup, and dialing
 * and converting numbers. The interface derives from IUnknown only, so the runtime calls each
 * method through the vtable slot given by its position in this declaration. Reordering, inserting
 * or removing a method makes calls land in the wrong slot. No method uses PreserveSig, so a
 * failing HRESULT from the server surfaces as a managed exception rather than a return value.
 */
namespace IpPbxClMgr
{
    // ---------------------------------------------------------------------
    //     IClientLineMgrPub
    // ---------------------------------------------------------------------
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("F8E55367-4C00-11D3-80BC-00105A653379")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClientLineMgrPub
    {
        /// <summary>
        /// The server name crosses as a BSTR that the marshaler allocates for the call and frees
        /// afterwards, and a null string is passed as a null BSTR.
        /// </summary>
        void PubInit([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerName);
        /// <summary>
        /// The user name goes in as a BSTR and the server writes a 32-bit id to pUserId, which is
        /// the same int type PubReleaseUser takes.
        /// </summary>
        void PubRegisterUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserName, out int pUserId);
        void PubReleaseUser([System.Runtime.InteropServices.InAttribute()] int userId);
        void PubGetNumberOfLines(out int pNumberOfLines);
        void PubSetNumberOfLines([System.Runtime.InteropServices.InAttribute()] int NumberOfLines);
        /// <summary>
        /// The line object comes back as a runtime callable wrapper around the interface pointer
        /// the server returns. It holds a COM reference until released or collected, and it is the
        /// kind of object PubSelectLine and PubSwitchToLine take.
        /// </summary>
        void PubGetLine([System.Runtime.InteropServices.InAttribute()] int iLineNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IClientLinePub ppIClientLinePub);
        void PubGetSelectedLineNumber(out int piLineNumber);
        /// <summary>
        /// Selecting and switching each come in two forms, one by line number and one by line
        /// object, and the by-object forms marshal the wrapper's COM pointer back to the server.
        /// </summary>
        void PubSelectLineNumber([System.Runtime.InteropServices.InAttribute()] int iLineNumber);
        void PubGetSelectedLine([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IClientLinePub ppIClientLine);
        void PubSelectLine([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClientLinePub pIClientLine);
        void PubSwitchToLineNumber([System.Runtime.InteropServices.InAttribute()] int iLineNumber);
        void PubSwitchToLine([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClientLinePub pIClientLine);
        /// <summary>
        /// The enabled flags are plain 32-bit integers, not bool, so the marshaler does no
        /// true/false conversion and the caller chooses the integer values itself.
        /// </summary>
        void PubGetMicroEnabled(out int pbEnabled);
        void PubSetMicroEnabled([System.Runtime.InteropServices.InAttribute()] int bEnabled);
        void PubGetSpeakerEnabled(out int pbEnabled);
        void PubSetSpeakerEnabled([System.Runtime.InteropServices.InAttribute()] int bEnabled);
        /// <summary>
        /// The window handle and thread id are both declared as 32-bit ints, and
        /// PubUnRegisterMessageTarget takes the same two values in the same order.
        /// </summary>
        void PubRegisterMessageTarget([System.Runtime.InteropServices.InAttribute()] int hWnd, [System.Runtime.InteropServices.InAttribute()] int dwThreadId);
        void PubUnRegisterMessageTarget([System.Runtime.InteropServices.InAttribute()] int hWnd, [System.Runtime.InteropServices.InAttribute()] int dwThreadId);
        void PubPickupGroupNotificationCall([System.Runtime.InteropServices.InAttribute()] int LineNumber);
        /// <summary>
        /// ComAliasName only records the type library's name for the parameter type and has no
        /// effect on how the details value is marshaled.
        /// </summary>
        void PubGetGroupNotificationDetails([System.Runtime.InteropServices.ComAliasNameAttribute("IpPbxClMgr.PubCLMgrGroupNotificationDetails")] out IpPbxClMgr.PubCLMgrGroupNotificationDetails pDetails);
        void PubIsServerUp(out int pIsServerUp);
        /// <summary>
        /// Extensions are read with a count getter followed by an indexed getter that returns one
        /// BSTR per call, and speed dials follow the same pattern with separate name, number and
        /// state getters per index.
        /// </summary>
        void PubGetNumberOfExtensions(out int pNumberOfExtensions);
        void PubGetExtension([System.Runtime.InteropServices.InAttribute()] int iIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pExtension);
        void PubGetNumberOfSpeedDials(out int pNumberOfSpeedDials);
        void PubGetSpeedDialName([System.Runtime.InteropServices.InAttribute()] int iIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pName);
        void PubGetSpeedDialNumber([System.Runtime.InteropServices.InAttribute()] int iIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pNumber);
        void PubGetSpeedDialState([System.Runtime.InteropServices.InAttribute()] int iIndex, out int pState);
        void PubSimpleDial([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string dialstring);
        void PubResolveNumber([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Number, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pName);
        /// <summary>
        /// Style is an unsigned 32-bit value passed unchanged. The converted number is a BSTR
        /// allocated by the server, which the marshaler copies into a managed string and then
        /// frees.
        /// </summary>
        void PubConvertNumber([System.Runtime.InteropServices.InAttribute()] uint Style, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NumberFrom, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pNumberTo);
        /// <summary>
        /// Five dialing settings come back in one call, each as its own out BSTR in the declared
        /// order.
        /// </summary>
        void PubGetDialParams([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pCountryCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pAreaCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pPublicAccessPrefix, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pLongDistanceCallPrefix, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pInternationCallPrefix);
    }
}
