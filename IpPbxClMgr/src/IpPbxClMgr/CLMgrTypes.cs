/*
 * Declares CLMgr enums and structs as empty types so that other declarations can name them. An
 * enum without members still carries any int by cast, with 0 as its default. The sequential Pack =
 * 4 layout of each struct governs no offsets while it has no fields, and Marshal.SizeOf reports
 * one byte for each.
 */
using System.Runtime.InteropServices;

namespace IpPbxClMgr
{
	// CLMgr typedefs that have no twin in these files: declared without members,
	// as nothing here tells their values or fields.
	public enum CLMgrLineStates
	{
	}

	public enum CLMgrNameKeyStates
	{
	}

	public enum MSGTYPE
	{
	}

	public enum COLLABORATIONMSGTYPE
	{
	}

	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct CLMgrCapabilities
	{
	}

	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct CLMGRVERSIONINFO
	{
	}

	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct CLMgrSoundDeviceDescription
	{
	}

	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct CLMgrSoundDeviceDescriptionEx
	{
	}

	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct CLMgrCallbackListItem
	{
	}

	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct CLMgrGroupNotificationDetailsEx
	{
	}

	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct CLMgrLineDetailsEx3
	{
	}

	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct CLMgrLineDetailsEx4
	{
	}

	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct CLMgrCallDetailsEx3
	{
	}
}
