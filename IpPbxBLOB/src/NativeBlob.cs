/*
 * Runs the startup and shutdown steps of a module that mixes native and managed code, and reads,
 * copies and sizes fixed-layout settings records kept in unmanaged memory. Startup takes a module
 * reference, stores a stage-specific error message in a GCHandle, and on failure releases the
 * reference and rethrows with that message. Shutdown goes through OnDomainUnload or
 * UninitializeNativeCallback, which clear the flags that NeedsInitialization checks. Every record
 * is reached through raw pointers at fixed byte offsets, and each record kind has matching
 * helpers: GetXItemType maps an index to an item code, ReadXItem and GetXItemSize switch on that
 * code, and readers return the buffer pointer moved past the bytes they consumed.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

[SuppressUnmanagedCodeSecurity]
internal partial class NativeBlob
{
    /// <summary>
    /// Set to 1 by the first OnDomainUnload call that gets past Interlocked.Exchange. Later calls
    /// see 1 and do nothing until ResetExitCallbackStarted puts it back to 0. FixedAddressValueType
    /// keeps each of these statics at one address, so native code can hold a pointer to it.
    /// </summary>
    [FixedAddressValueType]
    internal static int exitCallbackStarted;

    /// <summary>
    /// The four progress-state fields are only returned to their default value, each by its own
    /// Reset method. Nothing here reads them.
    /// </summary>
    [FixedAddressValueType]
    internal static Startup.Progress.State progressStateA;

    [FixedAddressValueType]
    internal static bool initializedFlag;

    [FixedAddressValueType]
    internal static Startup.Progress.State progressStateB;

    /// <summary>
    /// OnDomainUnload stays a no-op while this is 0, so the exit path cannot run before something
    /// has marked the exit events as registered.
    /// </summary>
    [FixedAddressValueType]
    internal static int exitEventsRegistered;

    [FixedAddressValueType]
    internal static Startup.Progress.State progressStateC;

    [FixedAddressValueType]
    internal static Startup.Progress.State progressStateD;

    /// <summary>
    /// _initatexit_app_domain sets this to 32: a 128-byte block split into 4-byte slots, the width
    /// these pointer-to-int casts use, gives 128 / 4 = 32 entries.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static Startup.GcRoot gcRoot;

    /// <summary>
    /// The begin and end pointers are kept encoded with _encode_pointer, so they must go through
    /// _decode_pointer before use. When both hold the same value, the list is empty.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    [DllImport("msvcrt")]
    public static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// Takes an integer code. None of the methods shown here calls it.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern void _amsg_exit(int p0);

    [DllImport("msvcrt")]
    public static extern void __security_init_cookie();

    [DllImport("msvcrt", CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false)]
    public static extern void Sleep(uint p0);

    /// <summary>
    /// Both overloads are the final step of InitializeLanguageSupport's failure path. They receive
    /// the stage message read back from the GCHandle, plus the caught exception or null.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern void ThrowModuleLoadException(string message, Exception innerException);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern void ThrowModuleLoadException(string message);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern void nt();

    /// <summary>
    /// CleanupAfterFailure calls this when its own cleanup throws. It is given the original load
    /// failure as innerException and the cleanup failure, or null, as nestedException.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException);

    /// <summary>
    /// RegisterUnloadEvents passes OnDomainUnload through this import.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern void RegisterDomainUnloadHandler(EventHandler handler);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern void _cexit();

    /// <summary>
    /// _encode_pointer and _decode_pointer come in a pair. A pointer stored in encoded form is only
    /// usable after decoding, and the exit-list heads are stored encoded.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern unsafe void* _encode_pointer(void* ptr);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern unsafe void* _decode_pointer(void* ptr);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern unsafe void* _encoded_null();

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// These allocation imports cover two families: realloc and malloc, and the new/delete-style
    /// pair. ClearWString and the Delete* methods release memory through delete.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern unsafe void* realloc(void* block, uint size);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern unsafe void* malloc(uint size);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern unsafe int wcscpy_s(char* p0, uint p1, char* p2);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern unsafe void* @new(uint size);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern unsafe void delete(void* block);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern unsafe void free(void* block);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern int __CxxQueryExceptionSize();

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern unsafe int __CxxDetectRethrow(void* p0);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// uint.MaxValue is the sentinel for "no DllMain call in progress", so any other stored reason
    /// means a DllMain call is underway.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInNativeDllMain()
    {
        return __native_dllmain_reason != uint.MaxValue;
    }

    /// <summary>
    /// Compares against DLL_PROCESS_ATTACH (1). A stored reason of 1 makes this true and makes
    /// IsSafeForManagedCode false unless the vcclrit reason is set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInProcessAttach()
    {
        return __native_dllmain_reason == 1;
    }

    /// <summary>
    /// Compares against DLL_PROCESS_DETACH (0). Like process attach, a reason of 0 makes managed
    /// code unsafe unless the vcclrit reason is set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInProcessDetach()
    {
        return __native_dllmain_reason == 0;
    }

    /// <summary>
    /// Uses the same uint.MaxValue sentinel as the DllMain reason, on a separate variable.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInVcclrit()
    {
        return __native_vcclrit_reason != uint.MaxValue;
    }

    /// <summary>
    /// Managed code is allowed in three cases: outside DllMain, while the vcclrit reason is set, or
    /// during a DllMain call for a reason other than attach or detach. For example, reason 2 with
    /// vcclrit unset gives true, and reason 0 with vcclrit unset gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSafeForManagedCode()
    {
        return __native_dllmain_reason == uint.MaxValue || __native_vcclrit_reason != uint.MaxValue || (__native_dllmain_reason != 1 && __native_dllmain_reason != 0);
    }

    /// <summary>
    /// Returns 0 whatever the cookie is, which gives it the same int(void*) shape as
    /// UninitializeNativeCallback.
    /// </summary>
    internal static unsafe int KeepAliveCallback(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Two separate triggers. The first is the default domain not yet being initialized. The second
    /// is a native part being present with neither nativeInitialized set nor the native startup
    /// state moved off its default. UninitializeNativeCallback clears these flags, so this can
    /// become true again after shutdown.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsInitialization()
    {
        return (IsDefaultDomain() && !defaultDomainInitialized) || (HasNativePart() && !nativeInitialized && __native_startup_state == default(__enative_startup_state));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsUninitialization()
    {
        return uninitializationNeeded;
    }

    /// <summary>
    /// Each Reset method writes only its own field, so they are independent of each other and can
    /// be called in any order.
    /// </summary>
    internal static void ResetExitEventsRegistered()
    {
        exitEventsRegistered = 0;
    }

    internal static void ResetExitCallbackStarted()
    {
        exitCallbackStarted = 0;
    }

    internal static void ResetInitializedFlag()
    {
        initializedFlag = false;
    }

    internal static void ResetProgressStateC()
    {
        progressStateC = default(Startup.Progress.State);
    }

    internal static void ResetProgressStateB()
    {
        progressStateB = default(Startup.Progress.State);
    }

    internal static void ResetProgressStateD()
    {
        progressStateD = default(Startup.Progress.State);
    }

    internal static void ResetProgressStateA()
    {
        progressStateA = default(Startup.Progress.State);
    }

    /// <summary>
    /// The message is stored before InitializeDefaultDomain runs. If that call throws,
    /// InitializeLanguageSupport's catch reads this message back with GetHandleTarget. self must
    /// already have had its handle allocated by ConstructLanguageSupport.
    /// </summary>
    internal static unsafe void InitializeDefaultAppDomain(Startup.LanguageSupport* self)
    {
        SetHandleTarget((ManagedHandle*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultDomain();
    }

    [DebuggerStepThrough]
    internal static unsafe void RegisterUnloadEvents(Startup.LanguageSupport* self)
    {
        // Replaces the stage message the same way, so a failure while registering OnDomainUnload
        // is reported with the registration-specific text.
        SetHandleTarget((ManagedHandle*)self, "The C++ module failed to load during registration for the unload events.\n");
        RegisterDomainUnloadHandler(OnDomainUnload);
    }

    internal static void InvokeAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Steps run in this order: the exit callback first, then the flags. _cexit runs and the native
    /// startup state returns to its default only when exitRuntimeOnUninitialize is set, and that
    /// flag is cleared so the runtime is exited at most once per set. Returns 0 in all cases.
    /// </summary>
    internal static unsafe int UninitializeNativeCallback(void* cookie)
    {
        _exit_callback();
        defaultDomainInitialized = false;
        if (exitRuntimeOnUninitialize)
        {
            _cexit();
            // Putting the startup state back to its default, together with clearing
            // nativeInitialized, lets the second clause of NeedsInitialization become true again.
            __native_startup_state = default(__enative_startup_state);
            exitRuntimeOnUninitialize = false;
        }
        nativeInitialized = false;
        return 0;
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    internal static void OnDomainUnload(object source, EventArgs arguments)
    {
        // Both guards must pass: the exit events must be registered, and this must be the first
        // caller to swap exitCallbackStarted from 0 to 1. The swap is atomic, so two unload
        // notifications racing here still run the body once.
        if (exitEventsRegistered != 0 && Interlocked.Exchange(ref exitCallbackStarted, 1) == 0)
        {
            // The count is decremented before the app exit callback runs, but the test uses the
            // decremented value. Only the caller that takes the count to 0 tears the module down.
            // With two references outstanding, the first unload leaves 1 and skips
            // UninitializeModule.
            bool isLastReference = Interlocked.Decrement(ref moduleReferences) == 0;
            _app_exit_callback();
            if (isLastReference)
            {
                UninitializeModule();
            }
        }
    }

    /// <summary>
    /// Undoes the reference taken by InitializeLanguageSupport and runs the same exit steps as a
    /// normal unload. If those steps throw, the original failure is wrapped together with the new
    /// one instead of being lost.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void CleanupAfterFailure(Startup.LanguageSupport* self, Exception innerException)
    {
        try
        {
            bool isLastReference = Interlocked.Decrement(ref moduleReferences) == 0;
            InvokeAppExitCallback();
            if (isLastReference)
            {
                UninitializeModule();
            }
        }
        catch (Exception ex)
        {
            ThrowNestedModuleLoadException(innerException, ex);
        }
        catch
        {
            // This second handler catches throws that do not derive from Exception, so there is no
            // nested exception object to pass.
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void InitializeLanguageSupport(Startup.LanguageSupport* self)
    {
        // Records whether the increment ran, so the failure path only gives back a reference it
        // actually took.
        bool referenceTaken = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // The generic message stays in place unless a later stage such as
            // InitializeDefaultAppDomain or RegisterUnloadEvents replaces it. The catch therefore
            // reports whichever stage last set it.
            SetHandleTarget((ManagedHandle*)self, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            // The empty try with the work in the finally, after PrepareConstrainedRegions, makes
            // the increment and the flag update a constrained region that a thread abort cannot
            // split. The count and referenceTaken therefore always agree.
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref moduleReferences);
                referenceTaken = true;
            }

            InitializeModule(self);
        }
        catch (Exception ex)
        {
            // CleanupAfterFailure runs before the exception is raised, so the reference count is
            // already back down when the load-failure exception leaves this method.
            if (referenceTaken)
            {
                CleanupAfterFailure(self, ex);
            }

            // The message comes from the handle rather than a local variable, so it reflects the
            // stage that was running when the failure happened.
            ThrowModuleLoadException(GetHandleTarget((ManagedHandle*)self), ex);
        }
        catch
        {
            if (referenceTaken)
            {
                CleanupAfterFailure(self, null);
            }

            ThrowModuleLoadException(GetHandleTarget((ManagedHandle*)self), null);
        }
    }

    /// <summary>
    /// Allocates the GCHandle that later stages use to hold their error message. It must be called
    /// before SetHandleTarget or GetHandleTarget on the same struct.
    /// </summary>
    internal static unsafe Startup.LanguageSupport* ConstructLanguageSupport(Startup.LanguageSupport* self)
    {
        AllocateHandle((ManagedHandle*)self);
        return self;
    }

    internal static unsafe void DestroyLanguageSupport(Startup.LanguageSupport* self)
    {
        FreeHandle((ManagedHandle*)self);
    }

    /// <summary>
    /// GCHandle.Alloc(null) creates a normal handle with no target, and its value is stored as an
    /// int in the first 4 bytes of self. SetHandleTarget, GetHandleTarget and FreeHandle all
    /// rebuild the handle from that slot.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe ManagedHandle* AllocateHandle(ManagedHandle* self)
    {
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *(int*)self = (int)handlePtr.ToPointer();
        return self;
    }

    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(ManagedHandle* self)
    {
        // Rebuilds the GCHandle from the int slot, frees it, and then zeroes the slot so the
        // stored value no longer names the released handle.
        IntPtr handlePtr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Replaces the handle's target without reallocating the handle, so the same handle slot can
    /// carry several stage messages in turn.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe ManagedHandle* SetHandleTarget(ManagedHandle* self, string t)
    {
        IntPtr handlePtr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Target = t;
        return self;
    }

    /// <summary>
    /// Returns null if no target has been set since AllocateHandle. The cast assumes the target is
    /// a string, which is what SetHandleTarget stores.
    /// </summary>
    internal static unsafe string GetHandleTarget(ManagedHandle* self)
    {
        IntPtr handlePtr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)handlePtr;
        return (string)handle.Target;
    }

    internal static unsafe void RegisterAppDomainExitCallback()
    {
        // Passes the address of ProcessExitCallback to _atexit_m_appdomain.
        _atexit_m_appdomain(&ProcessExitCallback);
    }

    /// <summary>
    /// IsInitialized is checked again after Initialize, so a false return tells the caller that
    /// initialization was attempted and did not take effect.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnsureInitialized()
    {
        if (!IsInitialized())
        {
            Initialize();
        }
        return IsInitialized();
    }

    /// <summary>
    /// Returns 1 after setting up an empty exit list, or 0 when initialization could not be
    /// ensured, in which case nothing is allocated.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        int result = 0;
        if (EnsureInitialized())
        {
            // The 128-byte block comes from AllocHGlobal, and its address is stored encoded. Begin
            // and end are set to the same value to mark the list as empty, with a capacity of 32
            // four-byte entries.
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_m = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Differs from _initatexit_m in one respect: it returns 1 even when EnsureInitialized fails,
    /// and in that case it leaves the app-domain list fields as they were.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        if (EnsureInitialized())
        {
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }
        return 1;
    }

    /// <summary>
    /// The slot is zeroed before AllocGcRootHandle runs, so the stored value starts from empty.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void InitGcRoot(Startup.GcRoot* self, object value)
    {
        *(int*)self = 0;
        AllocGcRootHandle(self, value);
    }

    /// <summary>
    /// A zero slot means no handle, so the method returns null. Any other value is turned back into
    /// a GCHandle and returned boxed as a ValueType.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe ValueType GetGcRootHandle(Startup.GcRoot* self)
    {
        uint handleValue = (uint)*(int*)self;
        if (handleValue != 0)
        {
            IntPtr handlePtr = new IntPtr((int)handleValue);
            return (ValueType)GCHandle.FromIntPtr(handlePtr);
        }
        return null;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(Startup.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// The argument is not called. Its bits are treated as an int metadata token, resolved against
    /// this module's handle, and the method's native entry point is returned as a function pointer.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        IntPtr functionPointer;
        RuntimeMethodHandle methodHandle;
        ModuleHandle moduleHandle = GetThisModuleHandle();
        methodHandle = moduleHandle.ResolveMethodHandle((int)(void*)methodToken);
        functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    /// <summary>
    /// The slot is zeroed first, so SetWString sees a string slot with no previous string.
    /// </summary>
    internal static unsafe SClWString* ConstructWString(SClWString* self, char* pNewString)
    {
        *(int*)self = 0;
        SetWString(self, pNewString);
        return self;
    }

    /// <summary>
    /// Hands the source's raw string pointer to SetWString, which then applies it to self the same
    /// way as any other assignment.
    /// </summary>
    internal static unsafe void AssignWString(SClWString* self, SClWString* str)
    {
        SetWString(self, (char*)*(int*)str);
    }

    /// <summary>
    /// Two null strings count as equal, and one null against a non-null string counts as unequal.
    /// Otherwise the strings are compared unit by unit until a mismatch or a terminator. For
    /// example, "ab" against "abc" stops with 0 on the left and 'c' on the right and returns false,
    /// while "ab" against "ab" ends on two zeros and returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WStringEquals(SClWString* self, SClWString* str)
    {
        char* left;
        uint rightAddress;
        ushort leftChar;
        char* right;
        char rightChar;
        if (*(int*)self != 0)
        {
            rightAddress = (uint)*(int*)str;
            if (rightAddress != 0)
            {
                left = (char*)*(int*)self;
                right = (char*)rightAddress;
                leftChar = *left;
                if (leftChar != 0)
                {
                    do
                    {
                        rightChar = *right;
                        // The loop also stops when the right string ends first, so for "abc"
                        // against "ab" the final comparison is 'c' against 0, which gives false.
                        if (rightChar == '\0' || leftChar != rightChar)
                        {
                            break;
                        }
                        left++;
                        right++;
                        leftChar = *left;
                    } while (leftChar != 0);
                }
                // The comparison is made on the units where the walk stopped. They are equal only
                // if both strings ended at the same point with no mismatch before it.
                return *left == *right;
            }
        }
        else
        {
            rightAddress = (uint)*(int*)str;
            if (rightAddress == 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Each item count equals the number of indices its GetXItemType maps to a code. Line keys use
    /// indices 0 through 7, so the count is 8, and every other index maps to -1.
    /// </summary>
    internal static int GetLineKeyItemCount()
    {
        return 8;
    }

    internal static int GetHotKeyItemCount()
    {
        return 6;
    }

    internal static int GetNameKeyItemCount()
    {
        return 12;
    }

    internal static int GetUrlSettingItemCount()
    {
        return 4;
    }

    internal static int GetProgKeyItemCount()
    {
        return 3;
    }

    internal static int GetHistoryEntryItemCount()
    {
        return 1;
    }

    internal static int GetRingingSoundItemCount()
    {
        return 5;
    }

    internal static int GetCallbackOnBusyItemCount()
    {
        return 13;
    }

    internal static int GetSpecialRelationItemCount()
    {
        return 2;
    }

    internal static int GetPhoneSettingsItemCount()
    {
        return 17;
    }

    /// <summary>
    /// These methods return fixed constants and take no input.
    /// </summary>
    internal static int GetValueSixty()
    {
        return 60;
    }

    internal static int GetValueTen()
    {
        return 10;
    }

    internal static int GetOtherValueTen()
    {
        return 10;
    }

    internal static int GetValueFour()
    {
        return 4;
    }

    internal static int GetValueEightyFour()
    {
        return 84;
    }

    /// <summary>
    /// Returns -1 for a null pointer and otherwise the number of 16-bit units before the
    /// terminator. "ab" followed by 0 gives 2, and an empty string gives 0.
    /// </summary>
    internal static unsafe int WordStringLen(ushort* ptr)
    {
        if (ptr != null)
        {
            int length = 0;
            if (*ptr != 0)
            {
                do
                {
                    ptr++;
                    length++;
                }
                while (*ptr != 0);
            }
            return length;
        }
        return -1;
    }

    /// <summary>
    /// Copies every unit, including the terminator that the final assignment writes. It does
    /// nothing if either pointer is null, and dest must have room for the source length plus one.
    /// </summary>
    internal static unsafe void CopyWCharToWORD(ushort* dest, char* src)
    {
        if (dest != null && src != null)
        {
            ushort current = *src;
            if (current != 0)
            {
                do
                {
                    *dest = current;
                    src++;
                    dest++;
                    current = *src;
                }
                while (current != 0);
            }
            *dest = *src;
        }
    }

    /// <summary>
    /// Mirrors CopyWCharToWORD in the other direction. The copy is a plain unit-for-unit move, and
    /// the terminator is written last.
    /// </summary>
    internal static unsafe void CopyWORDToWChar(char* dest, ushort* src)
    {
        if (dest != null && src != null)
        {
            ushort current = *src;
            if (current != 0)
            {
                do
                {
                    *(ushort*)dest = current;
                    src++;
                    dest++;
                    current = *src;
                }
                while (current != 0);
            }
            *(ushort*)dest = *src;
        }
    }

    /// <summary>
    /// Counts the bytes needed for a 16-bit string including its terminator. "abc" gives 3 × 2 + 2
    /// = 8, and null gives 2, the same as an empty string.
    /// </summary>
    internal static unsafe uint RequiredStringSize(char* s)
    {
        char* end;
        uint result;
        if (s != null)
        {
            end = s;
            if (*s != 0)
            {
                do
                {
                    end++;
                }
                while (*end != 0);
            }
            result = (uint)((end - s) * 2 + 2);
        }
        else
        {
            result = 2;
        }
        return result;
    }

    /// <summary>
    /// Writes the string with its terminator and returns the position just past it. The length is
    /// measured separately from the copy, so a null buffer gives a measuring pass with the same
    /// arithmetic. For "hi" at address p, the method writes 'h', 'i' and 0 and returns p + 6.
    /// </summary>
    internal static unsafe byte* WriteStringToBuffer(byte* pBuffer, char* s)
    {
        char* end;
        ushort* target;
        char* source;
        ushort current;
        byte* result;
        if (s != null)
        {
            source = s;
            target = (ushort*)pBuffer;
            // With a null buffer nothing is written, but the return value still moves forward by
            // the string's byte size.
            if (pBuffer != null)
            {
                current = *s;
                if (current != 0)
                {
                    do
                    {
                        *target = current;
                        source++;
                        target++;
                        current = *source;
                    }
                    while (current != 0);
                }
                *target = *source;
            }
            end = s;
            if (*s != 0)
            {
                do
                {
                    end++;
                }
                while (*end != 0);
            }
            result = pBuffer + (end - s) * 2 + 2;
        }
        else
        {
            if (pBuffer != null)
            {
                *(ushort*)pBuffer = 0;
            }
            // A null string is written as a single zero unit, so it takes 2 bytes, the same as an
            // empty string.
            result = pBuffer + 2;
        }
        return result;
    }

    /// <summary>
    /// Copies 4 bytes into *i and returns the buffer moved 4 bytes forward, so calls can be chained
    /// in stream order.
    /// </summary>
    internal static unsafe byte* GetIntFromBuffer(byte* pBuffer, int* i)
    {
        *i = *(int*)pBuffer;
        return pBuffer + 4;
    }

    internal static unsafe byte* GetUnsignedLongFromBuffer(byte* pBuffer, uint* i)
    {
        *i = *(uint*)pBuffer;
        return pBuffer + 4;
    }

    /// <summary>
    /// Releases the string through delete and zeroes the slot, so a second call finds 0 and does
    /// nothing.
    /// </summary>
    internal static unsafe void ClearWString(SClWString* self)
    {
        uint stringAddress = (uint)*(int*)self;
        if (stringAddress != 0)
        {
            delete((void*)stringAddress);
            *(int*)self = 0;
        }
    }

    internal static unsafe char* GetWStringPointer(SClWString* self)
    {
        return (char*)*(int*)self;
    }

    /// <summary>
    /// The string is stored through SetWStringFromWords, and the pointer advances by its length in
    /// units times 2, plus 2 for the terminator. "ab" therefore advances 6 bytes. A null buffer
    /// gives length -1 and so an advance of 0.
    /// </summary>
    internal static unsafe byte* ReadWStringFromBuffer(SClWString* self, byte* pBuffer)
    {
        SetWStringFromWords(self, (ushort*)pBuffer);
        int length = WordStringLen((ushort*)pBuffer);
        return pBuffer + length * 2 + 2;
    }

    /// <summary>
    /// Line-key layout: strings at offsets 0, 4 and 16, ints at 8, 12, 20, 24 and 28. Strings go
    /// through SetWString and ints are copied directly, which gives the same field set as
    /// GetLineKeyItemType covers.
    /// </summary>
    internal static unsafe SClLineKeySetting* AssignLineKey(SClLineKeySetting* target, SClLineKeySetting* source)
    {
        SetWString((SClWString*)target, (char*)*(int*)source);
        SetWString((SClWString*)((byte*)target + 4), (char*)*(int*)((byte*)source + 4));
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        *(int*)((byte*)target + 12) = *(int*)((byte*)source + 12);
        SetWString((SClWString*)((byte*)target + 16), (char*)*(int*)((byte*)source + 16));
        *(int*)((byte*)target + 20) = *(int*)((byte*)source + 20);
        *(int*)((byte*)target + 24) = *(int*)((byte*)source + 24);
        *(int*)((byte*)target + 28) = *(int*)((byte*)source + 28);
        return target;
    }

    /// <summary>
    /// The stream order is the string at 0, the string at 4, the int at 12, the string at 16, then
    /// the int at 8. The ints at 20 to 28 are not read here, and iVersion is not used.
    /// </summary>
    internal static unsafe byte* LoadLineKeyFromBuffer(SClLineKeySetting* self, byte* pBuffer, int iVersion)
    {
        pBuffer = ReadWStringFromBuffer((SClWString*)self, pBuffer);
        pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 4), pBuffer);
        *(int*)((byte*)self + 12) = *(int*)pBuffer;
        pBuffer += 4;
        pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 16), pBuffer);
        *(int*)((byte*)self + 8) = *(int*)pBuffer;
        return pBuffer + 4;
    }

    /// <summary>
    /// Codes 9 to 12 and 65 each name one field. Codes 42 to 44 are turned into offsets with (code
    /// − 42) × 4 + 20, so 43 gives offset 24. For any other code the method returns false and
    /// leaves *pBuffer unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadLineKeyItem(SClLineKeySetting* self, byte** pBuffer, int eArrayItemType)
    {
        bool result = false;
        switch (eArrayItemType - 9)
        {
            case 0:
                *pBuffer = ReadWStringFromBuffer((SClWString*)self, *pBuffer);
                result = true;
                break;
            case 1:
                *pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 4), *pBuffer);
                result = true;
                break;
            case 2:
                *(int*)((byte*)self + 12) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
            case 3:
                *pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 16), *pBuffer);
                result = true;
                break;
            default:
                // The unsigned cast turns codes below 42 into very large numbers, so a single
                // comparison accepts only 42, 43 and 44.
                if ((uint)(eArrayItemType - 42) <= 2u)
                {
                    *(int*)((byte*)self + (eArrayItemType - 42) * 4 + 20) = *(int*)*pBuffer;
                    *pBuffer += 4;
                    result = true;
                }
                else if (eArrayItemType == 65)
                {
                    *(int*)((byte*)self + 8) = *(int*)*pBuffer;
                    *pBuffer += 4;
                    result = true;
                }
                break;
        }
        return result;
    }

    /// <summary>
    /// Strings report their serialized size through GetWStringBufferSize, ints report 4, and
    /// unknown codes report 0. This matches the bytes ReadLineKeyItem consumes for each code.
    /// </summary>
    internal static unsafe int GetLineKeyItemSize(SClLineKeySetting* self, int eArrayItemType)
    {
        switch (eArrayItemType - 9)
        {
            case 0:
                return (int)GetWStringBufferSize((SClWString*)self);
            case 1:
                return (int)GetWStringBufferSize((SClWString*)((byte*)self + 4));
            case 2:
                return 4;
            case 3:
                return (int)GetWStringBufferSize((SClWString*)((byte*)self + 16));
            default:
                if ((uint)(eArrayItemType - 42) <= 2u || eArrayItemType == 65)
                {
                    return 4;
                }
                break;
        }
        return 0;
    }

    /// <summary>
    /// Index order: the four strings and int codes 9 to 12 first, then codes 42 to 44 for offsets
    /// 20 to 28, and last code 65 for offset 8.
    /// </summary>
    internal static int GetLineKeyItemType(int idx)
    {
        return idx switch
        {
            0 => 9,
            1 => 10,
            2 => 11,
            3 => 12,
            4 => 42,
            5 => 43,
            6 => 44,
            7 => 65,
            _ => -1,
        };
    }

    /// <summary>
    /// Name-key layout: strings at 0, 16 and 20, ints at 4, 8, 12 and 24 to 44. The ints from 24 on
    /// are copied in the order 32, 24, 28, 40, 36, 44, which is the same order GetNameKeyItemType
    /// lists them in.
    /// </summary>
    internal static unsafe void CloneNameKey(SClNameKeySetting* self, SClNameKeySetting* pClone)
    {
        SetWString((SClWString*)pClone, (char*)*(int*)self);
        *(int*)((byte*)pClone + 4) = *(int*)((byte*)self + 4);
        *(int*)((byte*)pClone + 8) = *(int*)((byte*)self + 8);
        *(int*)((byte*)pClone + 12) = *(int*)((byte*)self + 12);
        SetWString((SClWString*)((byte*)pClone + 16), (char*)*(int*)((byte*)self + 16));
        SetWString((SClWString*)((byte*)pClone + 20), (char*)*(int*)((byte*)self + 20));
        *(int*)((byte*)pClone + 32) = *(int*)((byte*)self + 32);
        *(int*)((byte*)pClone + 24) = *(int*)((byte*)self + 24);
        *(int*)((byte*)pClone + 28) = *(int*)((byte*)self + 28);
        *(int*)((byte*)pClone + 40) = *(int*)((byte*)self + 40);
        *(int*)((byte*)pClone + 36) = *(int*)((byte*)self + 36);
        *(int*)((byte*)pClone + 44) = *(int*)((byte*)self + 44);
    }

    /// <summary>
    /// Reads only the first six fields in index order: the string at 0, ints at 4, 8 and 12, then
    /// the strings at 16 and 20. The ints at 24 to 44 are left unchanged, and iVersion is not used.
    /// </summary>
    internal static unsafe byte* LoadNameKeyFromBuffer(SClNameKeySetting* self, byte* pBuffer, int iVersion)
    {
        pBuffer = ReadWStringFromBuffer((SClWString*)self, pBuffer);
        *(int*)((byte*)self + 4) = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 8) = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 12) = *(int*)pBuffer;
        pBuffer += 4;
        pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 16), pBuffer);
        return ReadWStringFromBuffer((SClWString*)((byte*)self + 20), pBuffer);
    }

    /// <summary>
    /// Codes 3 to 8 each name a fixed field. Codes 27 to 32 become offsets with (code − 27) × 4 +
    /// 24, so code 29 lands at offset 32. For unknown codes the method returns false and the buffer
    /// does not move.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadNameKeyItem(SClNameKeySetting* self, byte** pBuffer, int eArrayItemType)
    {
        bool result = false;
        switch (eArrayItemType - 3)
        {
            case 0:
                *pBuffer = ReadWStringFromBuffer((SClWString*)self, *pBuffer);
                result = true;
                break;
            case 1:
                *pBuffer = GetIntFromBuffer(*pBuffer, (int*)((byte*)self + 4));
                result = true;
                break;
            case 2:
                *pBuffer = GetIntFromBuffer(*pBuffer, (int*)((byte*)self + 8));
                result = true;
                break;
            case 3:
                *pBuffer = GetIntFromBuffer(*pBuffer, (int*)((byte*)self + 12));
                result = true;
                break;
            case 4:
                *pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 16), *pBuffer);
                result = true;
                break;
            case 5:
                *pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 20), *pBuffer);
                result = true;
                break;
            default:
                if ((uint)(eArrayItemType - 27) <= 5u)
                {
                    *pBuffer = GetIntFromBuffer(*pBuffer, (int*)((byte*)self + (eArrayItemType - 27) * 4 + 24));
                    result = true;
                }
                break;
        }
        return result;
    }

    /// <summary>
    /// Switch cases 24 to 29 are codes 27 to 32, the computed-offset ints, so they report 4 bytes
    /// like the other int fields.
    /// </summary>
    internal static unsafe int GetNameKeyItemSize(SClNameKeySetting* self, int eArrayItemType)
    {
        switch (eArrayItemType - 3)
        {
            case 0:
                return (int)GetWStringBufferSize((SClWString*)self);
            case 1:
            case 2:
            case 3:
            case 24:
            case 25:
            case 26:
            case 27:
            case 28:
            case 29:
                return 4;
            case 4:
                return (int)GetWStringBufferSize((SClWString*)((byte*)self + 16));
            case 5:
                return (int)GetWStringBufferSize((SClWString*)((byte*)self + 20));
            default:
                break;
        }
        return 0;
    }

    /// <summary>
    /// Indices 6 to 11 are deliberately out of order. Index 6 gives code 29 and offset 32, while
    /// index 7 gives code 27 and offset 24, so iterating by index visits offsets 32, 24, 28, 40,
    /// 36, 44.
    /// </summary>
    internal static int GetNameKeyItemType(int idx)
    {
        return idx switch
        {
            0 => 3,
            1 => 4,
            2 => 5,
            3 => 6,
            4 => 7,
            5 => 8,
            6 => 29,
            7 => 27,
            8 => 28,
            9 => 31,
            10 => 30,
            11 => 32,
            _ => -1,
        };
    }

    /// <summary>
    /// All four fields are strings at offsets 0, 4, 8 and 12, and each one is passed to SetWString.
    /// </summary>
    internal static unsafe void CloneUrlSetting(SClUrlSetting* self, SClUrlSetting* pClone)
    {
        SetWString((SClWString*)pClone, (char*)*(int*)self);
        SetWString((SClWString*)((byte*)pClone + 4), (char*)*(int*)((byte*)self + 4));
        SetWString((SClWString*)((byte*)pClone + 8), (char*)*(int*)((byte*)self + 8));
        SetWString((SClWString*)((byte*)pClone + 12), (char*)*(int*)((byte*)self + 12));
    }

    /// <summary>
    /// Streams with iVersion below 7 hold only three strings, and the field at offset 4 is left as
    /// it was. For iVersion 6 the strings are read into offsets 0, 8 and 12, and from 7 upward all
    /// four are read in offset order.
    /// </summary>
    internal static unsafe byte* LoadUrlSettingFromBuffer(SClUrlSetting* self, byte* pBuffer, int iVersion)
    {
        byte* result;
        if (iVersion < 7)
        {
            byte* ptr = ReadWStringFromBuffer((SClWString*)self, pBuffer);
            ptr = ReadWStringFromBuffer((SClWString*)((byte*)self + 8), ptr);
            result = ReadWStringFromBuffer((SClWString*)((byte*)self + 12), ptr);
        }
        else
        {
            byte* ptr = ReadWStringFromBuffer((SClWString*)self, pBuffer);
            ptr = ReadWStringFromBuffer((SClWString*)((byte*)self + 4), ptr);
            ptr = ReadWStringFromBuffer((SClWString*)((byte*)self + 8), ptr);
            result = ReadWStringFromBuffer((SClWString*)((byte*)self + 12), ptr);
        }
        return result;
    }

    /// <summary>
    /// Codes 13 to 16 map to the string at offset (code − 13) × 4. For any other code the method
    /// returns false and leaves *pBuffer unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadUrlSettingItem(SClUrlSetting* self, byte** pBuffer, int eArrayItemType)
    {
        bool result = false;
        switch (eArrayItemType - 13)
        {
            case 0:
                *pBuffer = ReadWStringFromBuffer((SClWString*)self, *pBuffer);
                result = true;
                break;
            case 1:
                *pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 4), *pBuffer);
                result = true;
                break;
            case 2:
                *pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 8), *pBuffer);
                result = true;
                break;
            case 3:
                *pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 12), *pBuffer);
                result = true;
                break;
        }
        return result;
    }

    /// <summary>
    /// Unknown codes write nothing and return the buffer unchanged, so a caller can chain writes
    /// across all item codes.
    /// </summary>
    internal static unsafe byte* WriteUrlSettingItem(SClUrlSetting* self, byte* pBuffer, int eArrayItemType)
    {
        switch (eArrayItemType - 13)
        {
            case 0:
                pBuffer = WriteWStringToBuffer((SClWString*)self, pBuffer);
                break;
            case 1:
                pBuffer = WriteWStringToBuffer((SClWString*)((byte*)self + 4), pBuffer);
                break;
            case 2:
                pBuffer = WriteWStringToBuffer((SClWString*)((byte*)self + 8), pBuffer);
                break;
            case 3:
                pBuffer = WriteWStringToBuffer((SClWString*)((byte*)self + 12), pBuffer);
                break;
        }
        return pBuffer;
    }

    internal static unsafe int GetUrlSettingItemSize(SClUrlSetting* self, int eArrayItemType)
    {
        switch (eArrayItemType - 13)
        {
            case 0:
                return (int)GetWStringBufferSize((SClWString*)self);
            case 1:
                return (int)GetWStringBufferSize((SClWString*)((byte*)self + 4));
            case 2:
                return (int)GetWStringBufferSize((SClWString*)((byte*)self + 8));
            case 3:
                return (int)GetWStringBufferSize((SClWString*)((byte*)self + 12));
            default:
                return 0;
        }
    }

    /// <summary>
    /// Indices 0 to 3 map to codes 13 to 16 in offset order.
    /// </summary>
    internal static int GetUrlSettingItemType(int idx)
    {
        return idx switch
        {
            0 => 13,
            1 => 14,
            2 => 15,
            3 => 16,
            _ => -1,
        };
    }

    /// <summary>
    /// Leaves all three ints as they are. Only LoadProgKeyFromBuffer, ReadProgKeyItem or a clone
    /// sets them.
    /// </summary>
    internal static unsafe SClProgKeySetting* ConstructProgKey(SClProgKeySetting* self)
    {
        return self;
    }

    internal static unsafe void DestroyProgKey(SClProgKeySetting* self)
    {
    }

    internal static unsafe void CloneProgKey(SClProgKeySetting* self, SClProgKeySetting* pClone)
    {
        *(int*)pClone = *(int*)self;
        *(int*)((byte*)pClone + 4) = *(int*)((byte*)self + 4);
        *(int*)((byte*)pClone + 8) = *(int*)((byte*)self + 8);
    }

    /// <summary>
    /// Three 4-byte ints make 12 bytes, which is also the per-entry size used by GetProgKeyListSize
    /// and the phone-settings size sums.
    /// </summary>
    internal static unsafe uint GetProgKeyBufferSize(SClProgKeySetting* self)
    {
        return 12u;
    }

    /// <summary>
    /// Indices 1 and 2 are swapped relative to the offsets: index 1 gives code 2, the int at offset
    /// 8, and index 2 gives code 1, the int at offset 4.
    /// </summary>
    internal static int GetProgKeyItemType(int idx)
    {
        return idx switch
        {
            0 => 0,
            1 => 2,
            2 => 1,
            _ => -1,
        };
    }

    /// <summary>
    /// Reads the ints at offsets 0, 4 and 8 in offset order, which is not the index order
    /// GetProgKeyItemType gives. iVersion is not used.
    /// </summary>
    internal static unsafe byte* LoadProgKeyFromBuffer(SClProgKeySetting* self, byte* pBuffer, int iVersion)
    {
        *(int*)self = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 4) = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 8) = *(int*)pBuffer;
        return pBuffer + 4;
    }

    /// <summary>
    /// Item codes equal the field number, so code c writes offset c × 4. ptr is stored back even
    /// for an unknown code, and since it did not move the caller's buffer position stays the same.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadProgKeyItem(SClProgKeySetting* self, byte** pBuffer, int eArrayItemType)
    {
        byte* ptr = *pBuffer;
        bool result = false;
        switch (eArrayItemType)
        {
            case 0:
                *(int*)self = *(int*)ptr;
                ptr += 4;
                result = true;
                break;
            case 1:
                *(int*)((byte*)self + 4) = *(int*)ptr;
                ptr += 4;
                result = true;
                break;
            case 2:
                *(int*)((byte*)self + 8) = *(int*)ptr;
                ptr += 4;
                result = true;
                break;
        }
        *pBuffer = ptr;
        return result;
    }

    internal static unsafe int GetProgKeyItemSize(SClProgKeySetting* self, int eArrayItemType)
    {
        // The unsigned cast makes negative codes very large, so only 0, 1 and 2 report 4 bytes.
        if ((uint)eArrayItemType <= 2u)
        {
            return 4;
        }
        return 0;
    }

    /// <summary>
    /// Zeroes all six ints, giving a record with no stored values.
    /// </summary>
    internal static unsafe SClHotKeyStruct* ConstructHotKey(SClHotKeyStruct* self)
    {
        *(int*)((byte*)self + 8) = 0;
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 20) = 0;
        return self;
    }

    internal static unsafe void DestroyHotKey(SClHotKeyStruct* self)
    {
    }

    internal static unsafe void CloneHotKey(SClHotKeyStruct* self, SClHotKeyStruct* pClone)
    {
        *(int*)((byte*)pClone + 8) = *(int*)((byte*)self + 8);
        *(int*)pClone = *(int*)self;
        *(int*)((byte*)pClone + 4) = *(int*)((byte*)self + 4);
        *(int*)((byte*)pClone + 16) = *(int*)((byte*)self + 16);
        *(int*)((byte*)pClone + 12) = *(int*)((byte*)self + 12);
        *(int*)((byte*)pClone + 20) = *(int*)((byte*)self + 20);
    }

    /// <summary>
    /// Six 4-byte ints make 24 bytes, the per-entry size GetHotKeyListSize uses.
    /// </summary>
    internal static unsafe uint GetHotKeyBufferSize(SClHotKeyStruct* self)
    {
        return 24u;
    }

    /// <summary>
    /// The stream order is offsets 8, 0, 4, 16, 12, 20. That is the same order GetHotKeyItemType
    /// gives, since index 0 maps to code 19 at offset 8. iVersion is not used.
    /// </summary>
    internal static unsafe byte* LoadHotKeyFromBuffer(SClHotKeyStruct* self, byte* pBuffer, int iVersion)
    {
        *(int*)((byte*)self + 8) = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)self = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 4) = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 16) = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 12) = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 20) = *(int*)pBuffer;
        return pBuffer + 4;
    }

    /// <summary>
    /// Codes 17 to 22 map to offsets (code − 17) × 4, so 17 is offset 0 and 22 is offset 20. Each
    /// accepted code consumes 4 bytes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadHotKeyItem(SClHotKeyStruct* self, byte** pBuffer, int eArrayItemType)
    {
        bool result = false;
        switch (eArrayItemType - 17)
        {
            case 0:
                *(int*)self = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
            case 1:
                *(int*)((byte*)self + 4) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
            case 2:
                *(int*)((byte*)self + 8) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
            case 3:
                *(int*)((byte*)self + 12) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
            case 4:
                *(int*)((byte*)self + 16) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
            case 5:
                *(int*)((byte*)self + 20) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
        }
        return result;
    }

    /// <summary>
    /// Accepts exactly codes 17 to 22. The unsigned cast rejects smaller values in the same
    /// comparison.
    /// </summary>
    internal static unsafe int GetHotKeyItemSize(SClHotKeyStruct* self, int eArrayItemType)
    {
        if ((uint)(eArrayItemType - 17) <= 5u)
        {
            return 4;
        }
        return 0;
    }

    internal static int GetHotKeyItemType(int idx)
    {
        return idx switch
        {
            0 => 19,
            1 => 17,
            2 => 18,
            3 => 21,
            4 => 20,
            5 => 22,
            _ => -1,
        };
    }

    /// <summary>
    /// The entry is a single string slot. It is released through delete and zeroed, so a repeated
    /// destroy does nothing.
    /// </summary>
    internal static unsafe void DestroyHistoryEntry(SClHistoryEntry* self)
    {
        uint stringAddress = (uint)*(int*)self;
        if (stringAddress != 0)
        {
            delete((void*)stringAddress);
            *(int*)self = 0;
        }
    }

    internal static unsafe void CloneHistoryEntry(SClHistoryEntry* self, SClHistoryEntry* pClone)
    {
        SetWString((SClWString*)pClone, (char*)*(int*)self);
    }

    internal static unsafe byte* LoadHistoryEntryFromBuffer(SClHistoryEntry* self, byte* pBuffer, int iVersion)
    {
        return ReadWStringFromBuffer((SClWString*)self, pBuffer);
    }

    /// <summary>
    /// Only code 23 is recognised. Any other code returns false and leaves the buffer unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadHistoryEntryItem(SClHistoryEntry* self, byte** pBuffer, int eArrayItemType)
    {
        bool result = false;
        if (eArrayItemType == 23)
        {
            *pBuffer = ReadWStringFromBuffer((SClWString*)self, *pBuffer);
            result = true;
        }
        return result;
    }

    internal static unsafe byte* WriteHistoryEntryItem(SClHistoryEntry* self, byte* pBuffer, int eArrayItemType)
    {
        if (eArrayItemType == 23)
        {
            pBuffer = WriteWStringToBuffer((SClWString*)self, pBuffer);
        }
        return pBuffer;
    }

    internal static int GetHistoryEntryItemType(int idx)
    {
        if (idx == 0)
        {
            return 23;
        }
        return -1;
    }

    /// <summary>
    /// Strings at 0, 4 and 8 go through SetWString, and the ints at 12 and 16 are copied directly.
    /// </summary>
    internal static unsafe void CloneRingingSound(SClRingingSoundSetting* self, SClRingingSoundSetting* pClone)
    {
        SetWString((SClWString*)pClone, (char*)*(int*)self);
        SetWString((SClWString*)((byte*)pClone + 4), (char*)*(int*)((byte*)self + 4));
        SetWString((SClWString*)((byte*)pClone + 8), (char*)*(int*)((byte*)self + 8));
        *(int*)((byte*)pClone + 12) = *(int*)((byte*)self + 12);
        *(int*)((byte*)pClone + 16) = *(int*)((byte*)self + 16);
    }

    /// <summary>
    /// Reads all five fields in offset order: three strings, then two ints. iVersion is not used.
    /// </summary>
    internal static unsafe byte* LoadRingingSoundFromBuffer(SClRingingSoundSetting* self, byte* pBuffer, int iVersion)
    {
        pBuffer = ReadWStringFromBuffer((SClWString*)self, pBuffer);
        pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 4), pBuffer);
        pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 8), pBuffer);
        *(int*)((byte*)self + 12) = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 16) = *(int*)pBuffer;
        return pBuffer + 4;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadRingingSoundItem(SClRingingSoundSetting* self, byte** pBuffer, int eArrayItemType)
    {
        bool result = false;
        // Codes 46 to 48 are the strings at offsets 0, 4 and 8, and codes 49 and 50 are the ints
        // at 12 and 16.
        switch (eArrayItemType - 46)
        {
            case 0:
                *pBuffer = ReadWStringFromBuffer((SClWString*)self, *pBuffer);
                result = true;
                break;
            case 1:
                *pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 4), *pBuffer);
                result = true;
                break;
            case 2:
                *pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 8), *pBuffer);
                result = true;
                break;
            case 3:
                *(int*)((byte*)self + 12) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
            case 4:
                *(int*)((byte*)self + 16) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
        }
        return result;
    }

    internal static unsafe int GetRingingSoundItemSize(SClRingingSoundSetting* self, int eArrayItemType)
    {
        switch (eArrayItemType - 46)
        {
            case 0:
                return (int)GetWStringBufferSize((SClWString*)self);
            case 1:
                return (int)GetWStringBufferSize((SClWString*)((byte*)self + 4));
            case 2:
                return (int)GetWStringBufferSize((SClWString*)((byte*)self + 8));
            case 3:
            case 4:
                return 4;
            default:
                return 0;
        }
    }

    internal static int GetRingingSoundItemType(int idx)
    {
        return idx switch
        {
            0 => 46,
            1 => 47,
            2 => 48,
            3 => 49,
            4 => 50,
            _ => -1,
        };
    }

    /// <summary>
    /// Strings at offsets 28, 32 and 40, ints at 0 to 24, 36, 44 and 48. The order of the steps
    /// does not affect the result because each field is written once.
    /// </summary>
    internal static unsafe void CloneCallbackOnBusy(SClCallbackOnBusyItem* self, SClCallbackOnBusyItem* pClone)
    {
        *(int*)pClone = *(int*)self;
        *(int*)((byte*)pClone + 4) = *(int*)((byte*)self + 4);
        *(int*)((byte*)pClone + 8) = *(int*)((byte*)self + 8);
        *(int*)((byte*)pClone + 12) = *(int*)((byte*)self + 12);
        *(int*)((byte*)pClone + 16) = *(int*)((byte*)self + 16);
        *(int*)((byte*)pClone + 20) = *(int*)((byte*)self + 20);
        *(int*)((byte*)pClone + 24) = *(int*)((byte*)self + 24);
        SetWString((SClWString*)((byte*)pClone + 28), (char*)*(int*)((byte*)self + 28));
        SetWString((SClWString*)((byte*)pClone + 32), (char*)*(int*)((byte*)self + 32));
        *(int*)((byte*)pClone + 36) = *(int*)((byte*)self + 36);
        SetWString((SClWString*)((byte*)pClone + 40), (char*)*(int*)((byte*)self + 40));
        *(int*)((byte*)pClone + 44) = *(int*)((byte*)self + 44);
        *(int*)((byte*)pClone + 48) = *(int*)((byte*)self + 48);
    }

    /// <summary>
    /// The stream puts the three strings first (offsets 28, 32, 40) and then the ten ints (0 to 24,
    /// 36, 44, 48). This is not the item-code order, which interleaves strings and ints. iVersion
    /// is not used.
    /// </summary>
    internal static unsafe byte* LoadCallbackOnBusyFromBuffer(SClCallbackOnBusyItem* self, byte* pBuffer, int iVersion)
    {
        pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 28), pBuffer);
        pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 32), pBuffer);
        pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 40), pBuffer);
        *(int*)self = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 4) = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 8) = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 12) = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 16) = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 20) = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 24) = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 36) = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 44) = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 48) = *(int*)pBuffer;
        return pBuffer + 4;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadCallbackOnBusyItem(SClCallbackOnBusyItem* self, byte** pBuffer, int eArrayItemType)
    {
        bool result = false;
        // Codes 51 to 63 follow the field layout in offset order: 51 to 57 are ints at 0 to 24, 58
        // and 59 strings at 28 and 32, 60 the int at 36, 61 the string at 40, and 62 and 63 ints
        // at 44 and 48.
        switch (eArrayItemType - 51)
        {
            case 0:
                *(int*)self = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
            case 1:
                *(int*)((byte*)self + 4) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
            case 2:
                *(int*)((byte*)self + 8) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
            case 3:
                *(int*)((byte*)self + 12) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
            case 4:
                *(int*)((byte*)self + 16) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
            case 5:
                *(int*)((byte*)self + 20) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
            case 6:
                *(int*)((byte*)self + 24) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
            case 7:
                *pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 28), *pBuffer);
                result = true;
                break;
            case 8:
                *pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 32), *pBuffer);
                result = true;
                break;
            case 9:
                *(int*)((byte*)self + 36) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
            case 10:
                *pBuffer = ReadWStringFromBuffer((SClWString*)((byte*)self + 40), *pBuffer);
                result = true;
                break;
            case 11:
                *(int*)((byte*)self + 44) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
            case 12:
                *(int*)((byte*)self + 48) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
        }
        return result;
    }

    internal static unsafe int GetCallbackOnBusyItemSize(SClCallbackOnBusyItem* self, int eArrayItemType)
    {
        // The int cases break out of the switch to the shared return of 4. The string cases return
        // their own sizes, and unknown codes return 0.
        switch (eArrayItemType - 51)
        {
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 9:
            case 11:
            case 12:
                break;
            case 7:
                return (int)GetWStringBufferSize((SClWString*)((byte*)self + 28));
            case 8:
                return (int)GetWStringBufferSize((SClWString*)((byte*)self + 32));
            case 10:
                return (int)GetWStringBufferSize((SClWString*)((byte*)self + 40));
            default:
                return 0;
        }
        return 4;
    }

    internal static int GetCallbackOnBusyItemType(int idx)
    {
        return idx switch
        {
            0 => 51,
            1 => 52,
            2 => 53,
            3 => 54,
            4 => 55,
            5 => 56,
            6 => 57,
            7 => 58,
            8 => 59,
            9 => 60,
            10 => 61,
            11 => 62,
            12 => 63,
            _ => -1,
        };
    }

    /// <summary>
    /// Zeroes both ints. Unlike ConstructProgKey, this constructor does not leave the fields as
    /// they were.
    /// </summary>
    internal static unsafe SClSpecialRelation* ConstructSpecialRelation(SClSpecialRelation* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    internal static unsafe void DestroySpecialRelation(SClSpecialRelation* self)
    {
    }

    internal static unsafe void CloneSpecialRelation(SClSpecialRelation* self, SClSpecialRelation* pClone)
    {
        *(int*)pClone = *(int*)self;
        *(int*)((byte*)pClone + 4) = *(int*)((byte*)self + 4);
    }

    /// <summary>
    /// Two 4-byte ints make 8 bytes, matching GetSpecialRelationListSize's count &lt;&lt; 3.
    /// </summary>
    internal static unsafe uint GetSpecialRelationBufferSize(SClSpecialRelation* self)
    {
        return 8u;
    }

    internal static unsafe byte* LoadSpecialRelationFromBuffer(SClSpecialRelation* self, byte* pBuffer, int iVersion)
    {
        *(int*)self = *(int*)pBuffer;
        pBuffer += 4;
        *(int*)((byte*)self + 4) = *(int*)pBuffer;
        return pBuffer + 4;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadSpecialRelationItem(SClSpecialRelation* self, byte** pBuffer, int eArrayItemType)
    {
        bool result = false;
        // Codes 24 and 25 map to offsets 0 and 4. Every other code returns false and leaves the
        // buffer in place.
        switch (eArrayItemType - 24)
        {
            case 0:
                *(int*)self = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
            case 1:
                *(int*)((byte*)self + 4) = *(int*)*pBuffer;
                *pBuffer += 4;
                result = true;
                break;
        }
        return result;
    }

    internal static unsafe int GetSpecialRelationItemSize(SClSpecialRelation* self, int eArrayItemType)
    {
        if ((uint)(eArrayItemType - 24) <= 1u)
        {
            return 4;
        }
        return 0;
    }

    /// <summary>
    /// Index 0 gives code 24, index 1 gives code 25, and any other index gives -1.
    /// </summary>
    internal static int GetSpecialRelationItemType(int idx)
    {
        if (idx == 0)
        {
            return 24;
        }
        if (idx != 1)
        {
            return -1;
        }
        return 25;
    }

    /// <summary>
    /// The layout is a string at 0, an int at 4, an embedded prog-key list covering offsets 8 to
    /// 27, and ints at 28 to 84. The list goes through CloneProgKeyList instead of being copied
    /// byte by byte, since its 20 bytes are the list's own fields.
    /// </summary>
    internal static unsafe void ClonePhoneSettings(SClPhoneSettings* self, SClPhoneSettings* pClone)
    {
        SetWString((SClWString*)pClone, (char*)*(int*)self);
        *(int*)((byte*)pClone + 4) = *(int*)((byte*)self + 4);
        CloneProgKeyList((ProgKeyList*)((byte*)self + 8), (ProgKeyList*)((byte*)pClone + 8));
        *(int*)((byte*)pClone + 28) = *(int*)((byte*)self + 28);
        *(int*)((byte*)pClone + 32) = *(int*)((byte*)self + 32);
        *(int*)((byte*)pClone + 36) = *(int*)((byte*)self + 36);
        *(int*)((byte*)pClone + 40) = *(int*)((byte*)self + 40);
        *(int*)((byte*)pClone + 44) = *(int*)((byte*)self + 44);
        *(int*)((byte*)pClone + 48) = *(int*)((byte*)self + 48);
        *(int*)((byte*)pClone + 52) = *(int*)((byte*)self + 52);
        *(int*)((byte*)pClone + 56) = *(int*)((byte*)self + 56);
        *(int*)((byte*)pClone + 60) = *(int*)((byte*)self + 60);
        *(int*)((byte*)pClone + 64) = *(int*)((byte*)self + 64);
        *(int*)((byte*)pClone + 68) = *(int*)((byte*)self + 68);
        *(int*)((byte*)pClone + 72) = *(int*)((byte*)self + 72);
        *(int*)((byte*)pClone + 76) = *(int*)((byte*)self + 76);
        *(int*)((byte*)pClone + 80) = *(int*)((byte*)self + 80);
        *(int*)((byte*)pClone + 84) = *(int*)((byte*)self + 84);
    }

    /// <summary>
    /// Same field walk as ClonePhoneSettings, but into an existing target. The embedded list goes
    /// through AssignProgKeyList.
    /// </summary>
    internal static unsafe SClPhoneSettings* AssignPhoneSettings(SClPhoneSettings* target, SClPhoneSettings* source)
    {
        SetWString((SClWString*)target, (char*)*(int*)source);
        *(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
        AssignProgKeyList((ProgKeyList*)((byte*)target + 8), (ProgKeyList*)((byte*)source + 8));
        *(int*)((byte*)target + 28) = *(int*)((byte*)source + 28);
        *(int*)((byte*)target + 32) = *(int*)((byte*)source + 32);
        *(int*)((byte*)target + 36) = *(int*)((byte*)source + 36);
        *(int*)((byte*)target + 40) = *(int*)((byte*)source + 40);
        *(int*)((byte*)target + 44) = *(int*)((byte*)source + 44);
        *(int*)((byte*)target + 48) = *(int*)((byte*)source + 48);
        *(int*)((byte*)target + 52) = *(int*)((byte*)source + 52);
        *(int*)((byte*)target + 56) = *(int*)((byte*)source + 56);
        *(int*)((byte*)target + 60) = *(int*)((byte*)source + 60);
        *(int*)((byte*)target + 64) = *(int*)((byte*)source + 64);
        *(int*)((byte*)target + 68) = *(int*)((byte*)source + 68);
        *(int*)((byte*)target + 72) = *(int*)((byte*)source + 72);
        *(int*)((byte*)target + 76) = *(int*)((byte*)source + 76);
        *(int*)((byte*)target + 80) = *(int*)((byte*)source + 80);
        *(int*)((byte*)target + 84) = *(int*)((byte*)source + 84);
        return target;
    }

    /// <summary>
    /// Offset 20 is the embedded list's count (list start 8 plus 12), and offset 12 is the list's
    /// field at +4. With count 3 and 0 at offset 12 the size is 36 + 0 + 192 = 228. A count of zero
    /// or less adds nothing.
    /// </summary>
    internal static unsafe uint GetPhoneSettingsBufferSize(SClPhoneSettings* self)
    {
        int listSize = 0;
        int count = *(int*)((byte*)self + 20);
        if (0 < count)
        {
            listSize = count * 12;
        }
        return (uint)(listSize + *(int*)((byte*)self + 12) + 192);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadPhoneSettingsItem(SClPhoneSettings* self, byte** pBuffer, int eArrayItemType)
    {
        byte* ptr = *pBuffer;
        bool result = false;
        // Codes 33 and 34 read the string and the prog-key list. The list reader is also given the
        // int at offset 4. Codes 35 to 41, 45, 64 and 66 to 71 each read one int. The codes in
        // between fall through with false and consume nothing.
        switch (eArrayItemType - 33)
        {
            case 0:
                ptr = ReadWStringFromBuffer((SClWString*)self, ptr);
                result = true;
                break;
            case 1:
                // The list and its companion int at offset 4 are filled in one call, and the
                // returned pointer is the position just after the list data.
                ptr = ReadProgKeyListFromBuffer((ProgKeyList*)((byte*)self + 8), ptr, (int*)((byte*)self + 4));
                result = true;
                break;
            case 2:
                *(int*)((byte*)self + 28) = *(int*)ptr;
                ptr += 4;
                result = true;
                break;
            case 3:
                *(int*)((byte*)self + 36) = *(int*)ptr;
                ptr += 4;
                result = true;
                break;
            case 4:
                *(int*)((byte*)self + 44) = *(int*)ptr;
                ptr += 4;
                result = true;
                break;
            case 5:
                *(int*)((byte*)self + 48) = *(int*)ptr;
                ptr += 4;
                result = true;
                break;
            case 6:
                *(int*)((byte*)self + 56) = *(int*)ptr;
                ptr += 4;
                result = true;
                break;
            case 7:
                *(int*)((byte*)self + 32) = *(int*)ptr;
                ptr += 4;
                result = true;
                break;
            case 8:
                *(int*)((byte*)self + 40) = *(int*)ptr;
                ptr += 4;
                result = true;
                break;
            case 9:
            case 10:
            case 11:
            case 13:
            case 14:
            case 15:
            case 16:
            case 17:
            case 18:
            case 19:
            case 20:
            case 21:
            case 22:
            case 23:
            case 24:
            case 25:
            case 26:
            case 27:
            case 28:
            case 29:
            case 30:
            case 32:
                break;
            case 12:
                *(int*)((byte*)self + 52) = *(int*)ptr;
                ptr += 4;
                result = true;
                break;
            case 31:
                *(int*)((byte*)self + 60) = *(int*)ptr;
                ptr += 4;
                result = true;
                break;
            case 33:
                // Code 66 writes the int at offset 84. In GetPhoneSettingsItemType this is index
                // 11, ahead of the ints at 64 to 80 (indices 12 to 16).
                ptr = GetIntFromBuffer(ptr, (int*)((byte*)self + 84));
                result = true;
                break;
            case 34:
                *(int*)((byte*)self + 64) = *(int*)ptr;
                ptr += 4;
                result = true;
                break;
            case 35:
                *(int*)((byte*)self + 68) = *(int*)ptr;
                ptr += 4;
                result = true;
                break;
            case 36:
                *(int*)((byte*)self + 72) = *(int*)ptr;
                ptr += 4;
                result = true;
                break;
            case 37:
                ptr = GetIntFromBuffer(ptr, (int*)((byte*)self + 76));
                result = true;
                break;
            case 38:
                ptr = GetIntFromBuffer(ptr, (int*)((byte*)self + 80));
                result = true;
                break;
        }
        *pBuffer = ptr;
        return result;
    }

    /// <summary>
    /// For code 34 the size is 12 bytes per list entry plus the list's field at +4 plus 32. With
    /// count 2 and 5 at offset 12 that is 24 + 5 + 32 = 61. Every single-int code reports 4.
    /// </summary>
    internal static unsafe int GetPhoneSettingsItemSize(SClPhoneSettings* self, int eArrayItemType)
    {
        switch (eArrayItemType - 33)
        {
            case 0:
                return (int)GetWStringBufferSize((SClWString*)self);
            case 1:
            {
                int listSize = 0;
                int count = *(int*)((byte*)self + 20);
                if (0 < count)
                {
                    listSize = count * 12;
                }
                return listSize + *(int*)((byte*)self + 12) + 32;
            }
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
            case 12:
            case 31:
            case 33:
            case 34:
            case 35:
            case 36:
            case 37:
            case 38:
                return 4;
            default:
                return 0;
        }
    }

    /// <summary>
    /// Index order gives offsets 0, 8, 28, 32, 36, 40, 44, 48, 56, 52, 60, 84, 64, 68, 72, 76, 80.
    /// Codes 40 and 41 are placed between 35, 36 and 37 to get that order.
    /// </summary>
    internal static int GetPhoneSettingsItemType(int idx)
    {
        return idx switch
        {
            0 => 33,
            1 => 34,
            2 => 35,
            3 => 40,
            4 => 36,
            5 => 41,
            6 => 37,
            7 => 38,
            8 => 39,
            9 => 45,
            10 => 64,
            11 => 66,
            12 => 67,
            13 => 68,
            14 => 69,
            15 => 70,
            16 => 71,
            _ => -1,
        };
    }

    /// <summary>
    /// Zeroes the list's five ints (20 bytes). All the list Init methods do the same, and each
    /// list's count lives at offset 12.
    /// </summary>
    internal static unsafe ProgKeyList* InitProgKeyList(ProgKeyList* self)
    {
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
        return self;
    }

    internal static unsafe int GetProgKeyListCount(ProgKeyList* self)
    {
        return *(int*)((byte*)self + 12);
    }

    /// <summary>
    /// Entries are 12 bytes, so 4 entries give 48. A count of zero or less gives 0.
    /// </summary>
    internal static unsafe uint GetProgKeyListSize(ProgKeyList* self)
    {
        int size = 0;
        int count = *(int*)((byte*)self + 12);
        if (0 < count)
        {
            size = count * 12;
        }
        return (uint)size;
    }

    internal static unsafe LineKeyList* InitLineKeyList(LineKeyList* self)
    {
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
        return self;
    }

    internal static unsafe NameKeyList* InitNameKeyList(NameKeyList* self)
    {
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
        return self;
    }

    internal static unsafe UrlSettingList* InitUrlSettingList(UrlSettingList* self)
    {
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
        return self;
    }

    internal static unsafe HotKeyList* InitHotKeyList(HotKeyList* self)
    {
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Entries are 24 bytes, the hot-key buffer size, so 3 entries give 72. A count of zero or less
    /// gives 0.
    /// </summary>
    internal static unsafe uint GetHotKeyListSize(HotKeyList* self)
    {
        int size = 0;
        int count = *(int*)((byte*)self + 12);
        if (0 < count)
        {
            size = count * 24;
        }
        return (uint)size;
    }

    internal static unsafe HistoryEntryList* InitHistoryEntryList(HistoryEntryList* self)
    {
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
        return self;
    }

    internal static unsafe RingingSoundList* InitRingingSoundList(RingingSoundList* self)
    {
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
        return self;
    }

    internal static unsafe int GetRingingSoundListCount(RingingSoundList* self)
    {
        return *(int*)((byte*)self + 12);
    }

    internal static unsafe CallbackOnBusyList* InitCallbackOnBusyList(CallbackOnBusyList* self)
    {
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
        return self;
    }

    internal static unsafe SpecialRelationList* InitSpecialRelationList(SpecialRelationList* self)
    {
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// The shift by 3 multiplies by 8, the special-relation buffer size, so 5 entries give 40.
    /// </summary>
    internal static unsafe uint GetSpecialRelationListSize(SpecialRelationList* self)
    {
        int size = 0;
        int count = *(int*)((byte*)self + 12);
        if (0 < count)
        {
            size = count << 3;
        }
        return (uint)size;
    }

    internal static unsafe PhoneSettingsList* InitPhoneSettingsList(PhoneSettingsList* self)
    {
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Bit 0 of flags decides whether the record's own memory is released. Prog keys own no
    /// strings, so there is nothing to destroy first, and self is returned either way.
    /// </summary>
    internal static unsafe void* DeleteProgKey(SClProgKeySetting* self, uint flags)
    {
        if ((flags & 1) != 0)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Owned strings are released through DestroyLineKey before the optional delete. Calling with
    /// flags 0 clears the contents but keeps the memory.
    /// </summary>
    internal static unsafe void* DeleteLineKey(SClLineKeySetting* self, uint flags)
    {
        DestroyLineKey(self);
        if ((flags & 1) != 0)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe void* DeleteNameKey(SClNameKeySetting* self, uint flags)
    {
        DestroyNameKey(self);
        if ((flags & 1) != 0)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe void* DeleteUrlSetting(SClUrlSetting* self, uint flags)
    {
        DestroyUrlSetting(self);
        if ((flags & 1) != 0)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe void* DeleteHotKey(SClHotKeyStruct* self, uint flags)
    {
        if ((flags & 1) != 0)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Does the same string release as DestroyHistoryEntry, written out inline, before the optional
    /// delete.
    /// </summary>
    internal static unsafe void* DeleteHistoryEntry(SClHistoryEntry* self, uint flags)
    {
        uint stringAddress = (uint)*(int*)self;
        if (stringAddress != 0)
        {
            delete((void*)stringAddress);
            *(int*)self = 0;
        }
        if ((flags & 1) != 0)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe void* DeleteRingingSound(SClRingingSoundSetting* self, uint flags)
    {
        DestroyRingingSound(self);
        if ((flags & 1) != 0)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe void* DeleteCallbackOnBusy(SClCallbackOnBusyItem* self, uint flags)
    {
        DestroyCallbackOnBusy(self);
        if ((flags & 1) != 0)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe void* DeleteSpecialRelation(SClSpecialRelation* self, uint flags)
    {
        if ((flags & 1) != 0)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Each list's Count method reads the int at offset 12, the same slot that the Init methods
    /// zero.
    /// </summary>
    internal static unsafe int GetLineKeyListCount(LineKeyList* self)
    {
        return *(int*)((byte*)self + 12);
    }

    internal static unsafe int GetNameKeyListCount(NameKeyList* self)
    {
        return *(int*)((byte*)self + 12);
    }

    internal static unsafe int GetUrlSettingListCount(UrlSettingList* self)
    {
        return *(int*)((byte*)self + 12);
    }

    internal static unsafe int GetHotKeyListCount(HotKeyList* self)
    {
        return *(int*)((byte*)self + 12);
    }

    internal static unsafe int GetHistoryEntryListCount(HistoryEntryList* self)
    {
        return *(int*)((byte*)self + 12);
    }

    internal static unsafe int GetCallbackOnBusyListCount(CallbackOnBusyList* self)
    {
        return *(int*)((byte*)self + 12);
    }

    internal static unsafe int GetSpecialRelationListCount(SpecialRelationList* self)
    {
        return *(int*)((byte*)self + 12);
    }

    internal static unsafe int GetPhoneSettingsListCount(PhoneSettingsList* self)
    {
        return *(int*)((byte*)self + 12);
    }

    /// <summary>
    /// Follows the same pattern as the other Delete methods: destroy the contents, then delete the
    /// record only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeletePrivateUserAttributes(SClPrivateUserAttributes* self, uint flags)
    {
        DestroyPrivateUserAttributes(self);
        if ((flags & 1) != 0)
        {
            delete(self);
        }
        return self;
    }
}
