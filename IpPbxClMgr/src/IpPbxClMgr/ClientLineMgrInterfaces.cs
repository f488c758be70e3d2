namespace IpPbxClMgr {
    using System.Runtime.InteropServices;
    
    
    // The line manager's extension interfaces that ClientLineMgrClass implements;
    // these files assign them no member.
    public interface IClientLineMgrEx {
    }
    
    /// <summary>
    /// Ex2 through Ex14 are declared like IClientLineMgrEx: no member, no Guid and no ComImport.
    /// Code compiled against these files can call nothing through any of them.
    /// </summary>
    public interface IClientLineMgrEx2 {
    }
    
    public interface IClientLineMgrEx3 {
    }
    
    public interface IClientLineMgrEx4 {
    }
    
    public interface IClientLineMgrEx5 {
    }
    
    public interface IClientLineMgrEx6 {
    }
    
    public interface IClientLineMgrEx7 {
    }
    
    public interface IClientLineMgrEx8 {
    }
    
    public interface IClientLineMgrEx9 {
    }
    
    public interface IClientLineMgrEx10 {
    }
    
    public interface IClientLineMgrEx11 {
    }
    
    public interface IClientLineMgrEx12 {
    }
    
    public interface IClientLineMgrEx13 {
    }
    
    public interface IClientLineMgrEx14 {
    }
    
    // Coclass interface: what "new ClientLineMgr()" creates, with its default
    // interface and its default source's _Event interface.
    [ComImport]
    [Guid("F8E5536B-4C00-11D3-80BC-00105A653379")]
    [CoClass(typeof(ClientLineMgrClass))]
    public interface ClientLineMgr : IClientLineMgrDisp, IClientLineMgrEventsDisp_Event {
    }
}
