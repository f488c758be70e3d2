namespace IpPbxClMgr {
    using System.Runtime.InteropServices;
    
    
    // The collections' interfaces; these files assign them no member and name no GUID.
    public interface INameNumberSearchResultCollection {
    }
    
    public interface IRedialCollection {
    }
    
    public interface ISIPAccountCollection {
    }
    
    public interface ISIPProviderCollection {
    }
    
    // Coclass interfaces: what "new RedialCollection()" and its siblings create.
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
}
