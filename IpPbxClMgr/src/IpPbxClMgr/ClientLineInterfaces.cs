using System;
using System.Runtime.InteropServices;

namespace IpPbxClMgr
{
	// The line's interfaces that ClientLineClass implements beside the declared ones:
	// IClientLinePub2 with the members of its region there; of IClientLinePub3 and
	// IClientLinePub4 no member is known.
	public interface IClientLinePub2
	{
		void PubRequestCallbackAuto();
		/// <summary>
		/// In and Out on a ref struct: the caller's values are sent, and the callee's values are
		/// copied back into the same variable.
		/// </summary>
		void PubGetDetailsEx2([In, Out, ComAliasName("IpPbxClMgr.PubCLMgrLineDetailsEx2")] ref PubCLMgrLineDetailsEx2 pDetails);
		void PubStartRecording();
		void PubStopRecording();
		/// <summary>
		/// BStr: the string is copied into a BSTR for the call and freed after it; null goes as a
		/// null BSTR.
		/// </summary>
		void PubSetMediastreamingLink([In, MarshalAs(UnmanagedType.BStr)] string MsLinkId);
		void PubHookOffEx([In, MarshalAs(UnmanagedType.BStr)] string CallerId, [In] int SuppressRedialListEntry, [In, MarshalAs(UnmanagedType.BStr)] string CallerIdOverride);
		void PubPlaySoundFile([In, MarshalAs(UnmanagedType.BStr)] string sFileName, [In] int bPlayLoop, [In] int iLoopInterval);
		void PubStopPlaySoundFile();
		void PubRecordSoundFile([In, MarshalAs(UnmanagedType.BStr)] string sFileName, [In] int bAppend);
		void PubStopRecordSoundFile();
	}

	/// <summary>
	/// No members, so code can test for this interface or pass it along, but never call through it.
	/// </summary>
	public interface IClientLinePub3
	{
	}

	public interface IClientLinePub4
	{
	}

	// Coclass interface: what "new ClientLine()" creates.
	[ComImport]
	[Guid("F8E5536C-4C00-11D3-80BC-00105A653379")]
	[CoClass(typeof(ClientLineClass))]
	public interface ClientLine : IClientLineDisp
	{
	}
}
