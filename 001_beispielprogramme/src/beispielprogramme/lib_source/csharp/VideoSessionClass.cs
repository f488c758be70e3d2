using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IpPbxClMgr
{
	[Guid("F8E555EE-4C00-11D3-80BC-00105A653379")]
	[ComSourceInterfaces(typeof(IpPbxClMgr.IVideoSessionEvents))]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class VideoSessionClass : IVideoSession, VideoSession, IVideoSessionEvents_Event
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public extern virtual void StartVideo();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public extern virtual void StopVideo();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public extern virtual void SuspendVideo();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		public extern virtual void ResumeVideo();
	}
}
