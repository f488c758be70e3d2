/*
 * Declares the interfaces of the collaboration link, the collections and the video session, none
 * with members. It then pairs coclass interfaces with classes through CoClassAttribute, each
 * coclass interface being one of these interfaces or one declared elsewhere. CollaborationLink and
 * VideoSession also inherit an _Event interface, so a reference of either type carries both
 * surfaces.
 */
namespace IpPbxClMgr {
    using System.Runtime.InteropServices;

    // Interfaces of the collaboration link, the collections and the video session; these
    // files assign them no member and name no GUID.
    public interface ICollaborationLink {
    }

    public interface ICollaborationLinkEvents {
    }

    /// <summary>
    /// ComVisible(false) leaves this _Event interface out of what COM sees, as with the other
    /// _Event interfaces; it serves .NET callers only.
    /// </summary>
    [ComVisible(false)]
    public interface ICollaborationLinkEvents_Event {
    }

    public interface IFileEntryCollection {
    }

    public interface IClientNumberCollection {
    }

    public interface INameNumberSearchResultCollection {
    }

    public interface IRedialCollection {
    }

    public interface ISIPAccountCollection {
    }

    public interface ISIPProviderCollection {
    }

    public interface IVideoSession {
    }

    // Coclass interfaces: what "new CollaborationLink()" and its siblings create.
    [CoClass(typeof(CollaborationLinkClass))]
    public interface CollaborationLink : ICollaborationLink, ICollaborationLinkEvents_Event {
    }

    [CoClass(typeof(FileEntryCollectionClass))]
    public interface FileEntryCollection : IFileEntryCollection {
    }

    [CoClass(typeof(ClientNumberCollectionClass))]
    public interface ClientNumberCollection : IClientNumberCollection {
    }

    /// <summary>
    /// Unlike the coclass interfaces above it, this one carries ComImport and its own Guid beside
    /// CoClass, as TapiClientLineMgr and TapiClientLine below do.
    /// </summary>
    [ComImport, Guid("F8E555FA-4C00-11D3-80BC-00105A653379"), CoClass(typeof(ClientLineMgrQAClass))]
    public interface ClientLineMgrQA : IClientLineMgrQA {
    }

    [CoClass(typeof(NameNumberSearchResultCollectionClass))]
    public interface NameNumberSearchResultCollection : INameNumberSearchResultCollection {
    }

    [CoClass(typeof(RedialCollectionClass))]
    public interface RedialCollection : IRedialCollection {
    }

    [CoClass(typeof(SIPAccountCollectionClass))]
    public interface SIPAccountCollection : ISIPAccountCollection {
    }

    [CoClass(typeof(SIPProviderCollectionClass))]
    public interface SIPProviderCollection : ISIPProviderCollection {
    }

    [ComImport, Guid("F8E552F6-4C00-11D3-80BC-00105A653379"), CoClass(typeof(TapiClientLineMgrClass))]
    public interface TapiClientLineMgr : IClientLineMgr2 {
    }

    [ComImport, Guid("F8E552F5-4C00-11D3-80BC-00105A653379"), CoClass(typeof(TapiClientLineClass))]
    public interface TapiClientLine : IClientLine2 {
    }

    /// <summary>
    /// Through IVideoSessionEvents_Event this interface adds add_ and remove_ methods for
    /// OnStartVideoAck, OnStopVideoAck and OnStoppedVideo to IVideoSession.
    /// </summary>
    [CoClass(typeof(VideoSessionClass))]
    public interface VideoSession : IVideoSession, IVideoSessionEvents_Event {
    }
}
