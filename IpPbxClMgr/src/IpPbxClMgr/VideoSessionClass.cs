/*
 * Wraps a COM video session object. StartVideo, StopVideo, SuspendVideo and ResumeVideo are
 * dispatched to it by the dispatch ids 2 through 5. Its events come through the
 * IVideoSessionEvents source interface named in ComSourceInterfaces.
 */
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
		/// <summary>
		/// The add_ and remove_ pairs subscribe and unsubscribe handlers for the start
		/// acknowledgement, stop acknowledgement and stopped events. A handler is removed only by
		/// passing the same delegate that was added.
		/// </summary>
		public extern virtual void add_OnStartVideoAck(IVideoSessionEvents_OnStartVideoAckEventHandler handler);
		public extern virtual void remove_OnStartVideoAck(IVideoSessionEvents_OnStartVideoAckEventHandler handler);
		public extern virtual void add_OnStopVideoAck(IVideoSessionEvents_OnStopVideoAckEventHandler handler);
		public extern virtual void remove_OnStopVideoAck(IVideoSessionEvents_OnStopVideoAckEventHandler handler);
		public extern virtual void add_OnStoppedVideo(IVideoSessionEvents_OnStoppedVideoEventHandler handler);
		public extern virtual void remove_OnStoppedVideo(IVideoSessionEvents_OnStoppedVideoEventHandler handler);
	}
}
