namespace IpPbxClMgr {
    using System.Runtime.InteropServices;

    // Interfaces of the collaboration link and the collections; these files assign
    // them no member and name no GUID.
    public interface ICollaborationLink {
    }

    public interface ICollaborationLinkEvents {
    }

    [ComVisible(false)]
    public interface ICollaborationLinkEvents_Event {
    }

    public interface IFileEntryCollection {
    }

    public interface IClientNumberCollection {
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

    [ComImport, Guid("F8E555FA-4C00-11D3-80BC-00105A653379"), CoClass(typeof(ClientLineMgrQAClass))]
    public interface ClientLineMgrQA : IClientLineMgrQA {
    }
}
