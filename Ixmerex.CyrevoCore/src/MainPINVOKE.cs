/*
 * Binds the native library "Main" to managed code, with one static extern declaration for each
 * native entry of the point, size, rectangle, scored rectangle and image types in three numeric
 * flavours. Native errors come back through a delegate that the nested helper registers once,
 * while this type initialises. That delegate maps the error code to a managed exception and parks
 * it in a per-thread slot, where it stays until Retrieve is called on the same thread. Native
 * objects cross the boundary as raw IntPtr addresses, returned by the new_, arithmetic and upcast
 * entries, and as HandleRef arguments on the rest. The delete_ entries are the only release
 * declared here, and registration is finished before the first entry runs.
 */
namespace Ixmerex.CyrevoCore {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native entries of the CyrevoCore part, all in the library "Main". A native error is reported
/// through the callback registered when this type initialises and is kept as pending until the
/// proxy that made the call retrieves and throws it.
/// </summary>
internal class MainPINVOKE {

  /// <summary>
  /// Holds the exception that a native call reported, one per thread, until the proxy retrieves it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// The attribute gives every thread its own slot, so one thread's pending error can never be
    /// retrieved or overwritten by another. The "= null" initialiser runs only on the thread that
    /// initialises the type, but other threads start with the default null anyway.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// Shared across all threads, this counts the threads that currently hold an unretrieved
    /// exception. Pending and Retrieve read it without the lock as a cheap first test: while it is
    /// 0, they skip the thread-static slot entirely.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards the ++ and -- on the shared counter, because neither is atomic and two threads
    /// failing at once could otherwise lose an update.
    /// </summary>
    private static readonly object exceptionsLock = new object();

    /// <summary>
    /// True only when both checks pass: some thread has something pending, and that thing is on the
    /// calling thread. A nonzero count alone is not enough, because the count may belong to another
    /// thread.
    /// </summary>
    public static bool Pending {
      // The getter does not change any state, so it can be polled any number of times before
      // Retrieve is called.
      get {
        // Starts false, so a count of 0 or an empty slot on this thread both fall through to
        // false.
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        // Example: thread A has a pending exception and thread B asks. The count is 1, but B's
        // slot is null, so B gets false.
        return pending;
      }
    }

    /// <summary>
    /// A second exception before the first is retrieved is an error in the binding itself.
    /// </summary>
    public static void Set(Exception e) {
      // Set checks only the calling thread's slot. A pending exception on another thread does not
      // block this one.
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is filled before the counter is raised. The counter therefore never reports more
      // threads than actually hold an exception, except for the short window inside Retrieve.
      pendingException = e;
      // Only the counter update is locked. The slot needs no lock because no other thread can see
      // it.
      lock(exceptionsLock) {
        // One increment per stored exception; Retrieve undoes it with exactly one decrement when
        // it empties the slot.
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Hands back and clears this thread's pending exception, or returns null if there is none.
    /// Calling it twice in a row yields the exception first and null second.
    /// </summary>
    public static Exception Retrieve() {
      // Null is the answer for "nothing pending". Callers must test for null rather than throw the
      // result directly.
      Exception e = null;
      // With the count at 0, no thread holds anything, so this returns null without touching the
      // thread-static slot.
      if (numExceptionsPending > 0) {
        // The count can be nonzero because of other threads. This check makes sure only the
        // calling thread's own exception is taken.
        if (pendingException != null) {
          // The reference is kept in a local before the slot is cleared, so the exception survives
          // the reset that follows.
          e = pendingException;
          // Clearing the slot is what lets a later Set on this thread succeed instead of hitting
          // the fatal ApplicationException.
          pendingException = null;
          // Decremented under the same lock as Set's increment, so the counter returns to 0 once
          // every thread has retrieved its exception.
          lock(exceptionsLock) {
            // Runs only when an exception was actually taken, so the count cannot go below 0
            // through this path.
            numExceptionsPending--;
          }
        }
      }
      // Ownership of the exception passes to the caller here. Nothing else in this type keeps a
      // reference to it.
      return e;
    }
  }

  /// <summary>
  /// Turns a native error code into its typed exception: 3, 4 and 5 are CYREVOError, AlgorithmError
  /// and InvalidArgument; any other code is a CYREVOError. An exception already pending becomes the
  /// inner one.
  /// </summary>
  protected class SWIGExceptionHelper {
    /// <summary>
    /// Native code calls back through this shape with an int code and a message. Under default
    /// delegate marshalling, the string parameter arrives as an ANSI char pointer converted to a
    /// managed string.
    /// </summary>
    public delegate void ExceptionDelegate(int code, string message);

    // Kept in a static field so the collector never frees the callback that native code holds.
    static ExceptionDelegate exceptionDelegate = new ExceptionDelegate(SetPendingException);

    /// <summary>
    /// The runtime resolves the library name "Main" with the platform's usual file prefix and
    /// suffix. If the library or the entry cannot be found, the call throws DllNotFoundException or
    /// EntryPointNotFoundException.
    /// </summary>
    [DllImport("Main", EntryPoint="SWIGRegisterExceptionCallbacks_CyrevoCore")]
    public static extern void SWIGRegisterExceptionCallbacks_CyrevoCore(ExceptionDelegate exceptionDelegate);

    /// <summary>
    /// Runs on the thread that is inside the native call, so the exception lands in that thread's
    /// slot, which is the same thread that later retrieves it.
    /// </summary>
    static void SetPendingException(int code, string message) {
      // Taking any earlier exception first does two things: it becomes the inner exception of the
      // new one, and it empties the slot so the following Set does not throw the fatal "earlier
      // pending exception" error.
      Exception inner = SWIGPendingException.Retrieve();
      // Only codes 4 and 5 get their own type. Every other value, including 3, 0 and negative
      // codes, falls to the default branch.
      switch (code) {
        // Example: code 4 with message "m" and nothing pending produces AlgorithmError("m", null)
        // in this thread's slot.
        case 4:
          SWIGPendingException.Set(new AlgorithmError(message, inner));
          break;
        // Example: code 5 arriving while an AlgorithmError is still pending produces
        // InvalidArgument, with that AlgorithmError as its inner exception.
        case 5:
          SWIGPendingException.Set(new InvalidArgument(message, inner));
          break;
        // Codes not listed, such as 3 or 7, all become CYREVOError, so the managed side cannot
        // tell those codes apart by exception type.
        default:
          SWIGPendingException.Set(new CYREVOError(message, inner));
          break;
      }
    }

    /// <summary>
    /// Static field initialisers run before this body, so exceptionDelegate is already non-null
    /// when it is handed to native code.
    /// </summary>
    static SWIGExceptionHelper() {
      // If this call throws, for example because "Main" is missing, the helper's type
      // initialisation fails. That failure surfaces as a TypeInitializationException in
      // MainPINVOKE, and every later use of either type fails the same way.
      SWIGRegisterExceptionCallbacks_CyrevoCore(exceptionDelegate);
    }
  }

  /// <summary>
  /// Creating an instance forces SWIGExceptionHelper's static constructor to run as part of
  /// MainPINVOKE's own initialisation. The callback is therefore registered before the first extern
  /// below is reached.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// An explicit static constructor makes the first call of any entry run the type initialiser, and
  /// with it the callback registration above.
  /// </summary>
  static MainPINVOKE() {
  }

  /// <summary>
  /// The FPoint entries carry float coordinates. Add, Sub and Div return a fresh native address as
  /// IntPtr, which nothing here frees; delete_FPoint is the only release declared for it.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FPoint_Add")]
  public static extern IntPtr FPoint_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// HandleRef keeps the managed object that holds the handle reachable until the native call
  /// returns, so it cannot be finalised in the middle of the call.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FPoint_Distance")]
  public static extern double FPoint_Distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FPoint_Div")]
  public static extern IntPtr FPoint_Div(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Like every bool-returning entry here, this uses default P/Invoke marshalling, which reads a
  /// 4-byte Win32 BOOL: any nonzero value is true.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FPoint_Equals")]
  public static extern bool FPoint_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FPoint_Sub")]
  public static extern IntPtr FPoint_Sub(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Swap returns nothing. Any effect it has is on the two native objects behind the handles, not
  /// on the HandleRef values themselves.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FPoint_Swap")]
  public static extern void FPoint_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The X_get/X_set and Y_get/Y_set pairs read and write one float field each, passing the value
  /// by copy in both directions.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FPoint_X_get")]
  public static extern float FPoint_X_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FPoint_X_set")]
  public static extern void FPoint_X_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FPoint_Y_get")]
  public static extern float FPoint_Y_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FPoint_Y_set")]
  public static extern void FPoint_Y_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// The FRect entries use float for every coordinate and size. Area and the two Far entries return
  /// float, while IoU returns double.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FRect_Area")]
  public static extern float FRect_Area(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FRect_Equals")]
  public static extern bool FRect_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FRect_FarX")]
  public static extern float FRect_FarX(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FRect_FarY")]
  public static extern float FRect_FarY(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FRect_H_get")]
  public static extern float FRect_H_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FRect_H_set")]
  public static extern void FRect_H_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Intersect and Merge return a new native address as IntPtr, unlike Area and IoU, which return
  /// plain numbers.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FRect_Intersect")]
  public static extern IntPtr FRect_Intersect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FRect_IoU")]
  public static extern double FRect_IoU(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FRect_Merge")]
  public static extern IntPtr FRect_Merge(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FRect_Swap")]
  public static extern void FRect_Swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FRect_W_get")]
  public static extern float FRect_W_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FRect_W_set")]
  public static extern void FRect_W_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FRect_X_get")]
  public static extern float FRect_X_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FRect_X_set")]
  public static extern void FRect_X_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FRect_Y_get")]
  public static extern float FRect_Y_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FRect_Y_set")]
  public static extern void FRect_Y_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Upcast takes a raw IntPtr rather than a HandleRef, so nothing keeps a managed owner alive
  /// during the call. The address it returns is a separate IntPtr that must be wrapped again.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FScoredRect_SWIGUpcast")]
  public static extern IntPtr FScoredRect_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// In all three ScoredRect families the score is float, even where the coordinates are int or
  /// uint.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FScoredRect_Score_get")]
  public static extern float FScoredRect_Score_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FScoredRect_Score_set")]
  public static extern void FScoredRect_Score_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FScoredRect_Swap")]
  public static extern void FScoredRect_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The FSize entries mirror FPoint with float fields, but declare no Distance or Div.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FSize_Add")]
  public static extern IntPtr FSize_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FSize_Equals")]
  public static extern bool FSize_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FSize_Sub")]
  public static extern IntPtr FSize_Sub(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FSize_Swap")]
  public static extern void FSize_Swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FSize_X_get")]
  public static extern float FSize_X_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FSize_X_set")]
  public static extern void FSize_X_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FSize_Y_get")]
  public static extern float FSize_Y_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_FSize_Y_set")]
  public static extern void FSize_Y_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// The IPoint entries carry int, so a C# uint wider than int.MaxValue would need an explicit
  /// cast, and the cast wraps. Example: 3000000000u becomes -1294967296.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IPoint_Add")]
  public static extern IntPtr IPoint_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IPoint_Distance")]
  public static extern double IPoint_Distance(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The divisor is passed as int, where the FPoint and UPoint versions take float and uint.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IPoint_Div")]
  public static extern IntPtr IPoint_Div(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IPoint_Equals")]
  public static extern bool IPoint_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IPoint_Sub")]
  public static extern IntPtr IPoint_Sub(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IPoint_Swap")]
  public static extern void IPoint_Swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IPoint_X_get")]
  public static extern int IPoint_X_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IPoint_X_set")]
  public static extern void IPoint_X_set(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IPoint_Y_get")]
  public static extern int IPoint_Y_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IPoint_Y_set")]
  public static extern void IPoint_Y_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// IRect's Area, FarX and FarY all return int, while its IoU still returns double.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IRect_Area")]
  public static extern int IRect_Area(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IRect_Equals")]
  public static extern bool IRect_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IRect_FarX")]
  public static extern int IRect_FarX(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IRect_FarY")]
  public static extern int IRect_FarY(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IRect_H_get")]
  public static extern int IRect_H_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IRect_H_set")]
  public static extern void IRect_H_set(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IRect_Intersect")]
  public static extern IntPtr IRect_Intersect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IRect_IoU")]
  public static extern double IRect_IoU(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IRect_Merge")]
  public static extern IntPtr IRect_Merge(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IRect_Swap")]
  public static extern void IRect_Swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IRect_W_get")]
  public static extern int IRect_W_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IRect_W_set")]
  public static extern void IRect_W_set(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IRect_X_get")]
  public static extern int IRect_X_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IRect_X_set")]
  public static extern void IRect_X_set(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IRect_Y_get")]
  public static extern int IRect_Y_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IRect_Y_set")]
  public static extern void IRect_Y_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The same raw-IntPtr upcast as FScoredRect_SWIGUpcast, here for the int-based scored rectangle.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IScoredRect_SWIGUpcast")]
  public static extern IntPtr IScoredRect_SWIGUpcast(IntPtr jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IScoredRect_Score_get")]
  public static extern float IScoredRect_Score_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IScoredRect_Score_set")]
  public static extern void IScoredRect_Score_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_IScoredRect_Swap")]
  public static extern void IScoredRect_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The ISize entries mirror IPoint with int fields, without Distance or Div.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_ISize_Add")]
  public static extern IntPtr ISize_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_ISize_Equals")]
  public static extern bool ISize_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_ISize_Sub")]
  public static extern IntPtr ISize_Sub(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_ISize_Swap")]
  public static extern void ISize_Swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_ISize_X_get")]
  public static extern int ISize_X_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_ISize_X_set")]
  public static extern void ISize_X_set(HandleRef jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_ISize_Y_get")]
  public static extern int ISize_Y_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_ISize_Y_set")]
  public static extern void ISize_Y_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Image sizes come back as uint. Data returns the native buffer address as a bare IntPtr, with
  /// no length attached.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image16U_Channels_get")]
  public static extern uint Image16U_Channels_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image16U_Data")]
  public static extern IntPtr Image16U_Data(HandleRef jarg1);

  /// <summary>
  /// The three arguments after the handle are uint, so a negative int cast to uint wraps. Example:
  /// -1 becomes 4294967295.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image16U_GetValue")]
  public static extern ushort Image16U_GetValue(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image16U_Height_get")]
  public static extern uint Image16U_Height_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image16U_Step_get")]
  public static extern uint Image16U_Step_get(HandleRef jarg1);

  /// <summary>
  /// Image16U_Swap, like the other Swap entries, takes two handles and returns void.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image16U_Swap")]
  public static extern void Image16U_Swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image16U_Width_get")]
  public static extern uint Image16U_Width_get(HandleRef jarg1);

  /// <summary>
  /// Image32F follows the Image16U layout but returns float samples from GetValue.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image32F_Channels_get")]
  public static extern uint Image32F_Channels_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image32F_Data")]
  public static extern IntPtr Image32F_Data(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image32F_GetValue")]
  public static extern float Image32F_GetValue(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image32F_Height_get")]
  public static extern uint Image32F_Height_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image32F_Step_get")]
  public static extern uint Image32F_Step_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image32F_Swap")]
  public static extern void Image32F_Swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image32F_Width_get")]
  public static extern uint Image32F_Width_get(HandleRef jarg1);

  /// <summary>
  /// Image8U follows the same layout again, returning byte samples from GetValue.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image8U_Channels_get")]
  public static extern uint Image8U_Channels_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image8U_Data")]
  public static extern IntPtr Image8U_Data(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image8U_GetValue")]
  public static extern byte Image8U_GetValue(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image8U_Height_get")]
  public static extern uint Image8U_Height_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image8U_Step_get")]
  public static extern uint Image8U_Step_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image8U_Swap")]
  public static extern void Image8U_Swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_Image8U_Width_get")]
  public static extern uint Image8U_Width_get(HandleRef jarg1);

  /// <summary>
  /// The UPoint entries carry uint, so a negative C# int must be cast before it is passed in, with
  /// the usual wrap-around.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_UPoint_Add")]
  public static extern IntPtr UPoint_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_UPoint_Distance")]
  public static extern double UPoint_Distance(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The divisor here is uint. Casting a negative int to get it gives a large positive value, e.g.
  /// -2 becomes 4294967294.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_UPoint_Div")]
  public static extern IntPtr UPoint_Div(HandleRef jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_UPoint_Equals")]
  public static extern bool UPoint_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_UPoint_Sub")]
  public static extern IntPtr UPoint_Sub(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_UPoint_Swap")]
  public static extern void UPoint_Swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_UPoint_X_get")]
  public static extern uint UPoint_X_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_UPoint_X_set")]
  public static extern void UPoint_X_set(HandleRef jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_UPoint_Y_get")]
  public static extern uint UPoint_Y_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_UPoint_Y_set")]
  public static extern void UPoint_Y_set(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// URect_Area returns uint. A C# caller comparing it with an int needs a cast or a widening to
  /// long.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_URect_Area")]
  public static extern uint URect_Area(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_URect_Equals")]
  public static extern bool URect_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_URect_FarX")]
  public static extern uint URect_FarX(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_URect_FarY")]
  public static extern uint URect_FarY(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_URect_H_get")]
  public static extern uint URect_H_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_URect_H_set")]
  public static extern void URect_H_set(HandleRef jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_URect_Intersect")]
  public static extern IntPtr URect_Intersect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_URect_IoU")]
  public static extern double URect_IoU(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_URect_Merge")]
  public static extern IntPtr URect_Merge(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_URect_Swap")]
  public static extern void URect_Swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_URect_W_get")]
  public static extern uint URect_W_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_URect_W_set")]
  public static extern void URect_W_set(HandleRef jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_URect_X_get")]
  public static extern uint URect_X_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_URect_X_set")]
  public static extern void URect_X_set(HandleRef jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_URect_Y_get")]
  public static extern uint URect_Y_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_URect_Y_set")]
  public static extern void URect_Y_set(HandleRef jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_UScoredRect_SWIGUpcast")]
  public static extern IntPtr UScoredRect_SWIGUpcast(IntPtr jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_UScoredRect_Score_get")]
  public static extern float UScoredRect_Score_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_UScoredRect_Score_set")]
  public static extern void UScoredRect_Score_set(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_UScoredRect_Swap")]
  public static extern void UScoredRect_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The USize entries mirror UPoint's uint fields, without Distance or Div.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_USize_Add")]
  public static extern IntPtr USize_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_USize_Equals")]
  public static extern bool USize_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_USize_Sub")]
  public static extern IntPtr USize_Sub(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_USize_Swap")]
  public static extern void USize_Swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_USize_X_get")]
  public static extern uint USize_X_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_USize_X_set")]
  public static extern void USize_X_set(HandleRef jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_USize_Y_get")]
  public static extern uint USize_Y_get(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_USize_Y_set")]
  public static extern void USize_Y_set(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The delete_ entries take a HandleRef, so the wrapper stays reachable until the release call
  /// returns.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_delete_FPoint")]
  public static extern void delete_FPoint(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_delete_FRect")]
  public static extern void delete_FRect(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_delete_FScoredRect")]
  public static extern void delete_FScoredRect(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_delete_FSize")]
  public static extern void delete_FSize(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_delete_IPoint")]
  public static extern void delete_IPoint(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_delete_IRect")]
  public static extern void delete_IRect(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_delete_IScoredRect")]
  public static extern void delete_IScoredRect(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_delete_ISize")]
  public static extern void delete_ISize(HandleRef jarg1);

  /// <summary>
  /// The image types have their own release entries, declared in the same form as those for the
  /// geometry types.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_delete_Image16U")]
  public static extern void delete_Image16U(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_delete_Image32F")]
  public static extern void delete_Image32F(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_delete_Image8U")]
  public static extern void delete_Image8U(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_delete_UPoint")]
  public static extern void delete_UPoint(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_delete_URect")]
  public static extern void delete_URect(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_delete_UScoredRect")]
  public static extern void delete_UScoredRect(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_delete_USize")]
  public static extern void delete_USize(HandleRef jarg1);

  /// <summary>
  /// The overloads are numbered rather than named by signature. _0 takes both floats, _1 takes one
  /// and _2 takes none, and each returns a new native address.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FPoint__SWIG_0")]
  public static extern IntPtr new_FPoint__SWIG_0(float jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FPoint__SWIG_1")]
  public static extern IntPtr new_FPoint__SWIG_1(float jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FPoint__SWIG_2")]
  public static extern IntPtr new_FPoint__SWIG_2();

  /// <summary>
  /// The FRect constructors run from four floats in _0 down to none in _4. _5 takes a HandleRef as
  /// its only argument.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FRect__SWIG_0")]
  public static extern IntPtr new_FRect__SWIG_0(float jarg1, float jarg2, float jarg3, float jarg4);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FRect__SWIG_1")]
  public static extern IntPtr new_FRect__SWIG_1(float jarg1, float jarg2, float jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FRect__SWIG_2")]
  public static extern IntPtr new_FRect__SWIG_2(float jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FRect__SWIG_3")]
  public static extern IntPtr new_FRect__SWIG_3(float jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FRect__SWIG_4")]
  public static extern IntPtr new_FRect__SWIG_4();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FRect__SWIG_5")]
  public static extern IntPtr new_FRect__SWIG_5(HandleRef jarg1);

  /// <summary>
  /// The scored-rectangle constructors _0 to _5 take from five floats down to none. In _0 and _1
  /// the fifth argument, when present, is a float.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FScoredRect__SWIG_0")]
  public static extern IntPtr new_FScoredRect__SWIG_0(float jarg1, float jarg2, float jarg3, float jarg4, float jarg5);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FScoredRect__SWIG_1")]
  public static extern IntPtr new_FScoredRect__SWIG_1(float jarg1, float jarg2, float jarg3, float jarg4);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FScoredRect__SWIG_2")]
  public static extern IntPtr new_FScoredRect__SWIG_2(float jarg1, float jarg2, float jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FScoredRect__SWIG_3")]
  public static extern IntPtr new_FScoredRect__SWIG_3(float jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FScoredRect__SWIG_4")]
  public static extern IntPtr new_FScoredRect__SWIG_4(float jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FScoredRect__SWIG_5")]
  public static extern IntPtr new_FScoredRect__SWIG_5();

  /// <summary>
  /// _6 pairs a handle with a float, while _7 and _8 each take a lone HandleRef. HandleRef carries
  /// no type, so the compiler cannot check that a caller passes the kind of object each entry
  /// expects.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FScoredRect__SWIG_6")]
  public static extern IntPtr new_FScoredRect__SWIG_6(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FScoredRect__SWIG_7")]
  public static extern IntPtr new_FScoredRect__SWIG_7(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FScoredRect__SWIG_8")]
  public static extern IntPtr new_FScoredRect__SWIG_8(HandleRef jarg1);

  /// <summary>
  /// _3 is the handle-taking overload for FSize. _0 to _2 take two, one and no floats.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FSize__SWIG_0")]
  public static extern IntPtr new_FSize__SWIG_0(float jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FSize__SWIG_1")]
  public static extern IntPtr new_FSize__SWIG_1(float jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FSize__SWIG_2")]
  public static extern IntPtr new_FSize__SWIG_2();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_FSize__SWIG_3")]
  public static extern IntPtr new_FSize__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// The IPoint constructors take two ints, one int or none, and declare no handle-taking overload.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IPoint__SWIG_0")]
  public static extern IntPtr new_IPoint__SWIG_0(int jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IPoint__SWIG_1")]
  public static extern IntPtr new_IPoint__SWIG_1(int jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IPoint__SWIG_2")]
  public static extern IntPtr new_IPoint__SWIG_2();

  /// <summary>
  /// The IRect constructors follow the FRect pattern with int arguments.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IRect__SWIG_0")]
  public static extern IntPtr new_IRect__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IRect__SWIG_1")]
  public static extern IntPtr new_IRect__SWIG_1(int jarg1, int jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IRect__SWIG_2")]
  public static extern IntPtr new_IRect__SWIG_2(int jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IRect__SWIG_3")]
  public static extern IntPtr new_IRect__SWIG_3(int jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IRect__SWIG_4")]
  public static extern IntPtr new_IRect__SWIG_4();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IRect__SWIG_5")]
  public static extern IntPtr new_IRect__SWIG_5(HandleRef jarg1);

  /// <summary>
  /// The int-based scored rectangle still takes its optional fifth argument as a float.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IScoredRect__SWIG_0")]
  public static extern IntPtr new_IScoredRect__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, float jarg5);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IScoredRect__SWIG_1")]
  public static extern IntPtr new_IScoredRect__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IScoredRect__SWIG_2")]
  public static extern IntPtr new_IScoredRect__SWIG_2(int jarg1, int jarg2, int jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IScoredRect__SWIG_3")]
  public static extern IntPtr new_IScoredRect__SWIG_3(int jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IScoredRect__SWIG_4")]
  public static extern IntPtr new_IScoredRect__SWIG_4(int jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IScoredRect__SWIG_5")]
  public static extern IntPtr new_IScoredRect__SWIG_5();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IScoredRect__SWIG_6")]
  public static extern IntPtr new_IScoredRect__SWIG_6(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IScoredRect__SWIG_7")]
  public static extern IntPtr new_IScoredRect__SWIG_7(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_IScoredRect__SWIG_8")]
  public static extern IntPtr new_IScoredRect__SWIG_8(HandleRef jarg1);

  /// <summary>
  /// The ISize constructors follow the FSize pattern with int arguments.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_ISize__SWIG_0")]
  public static extern IntPtr new_ISize__SWIG_0(int jarg1, int jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_ISize__SWIG_1")]
  public static extern IntPtr new_ISize__SWIG_1(int jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_ISize__SWIG_2")]
  public static extern IntPtr new_ISize__SWIG_2();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_ISize__SWIG_3")]
  public static extern IntPtr new_ISize__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// _0 takes nothing, _1 takes three uint values and _3 takes a handle.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_Image16U__SWIG_0")]
  public static extern IntPtr new_Image16U__SWIG_0();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_Image16U__SWIG_1")]
  public static extern IntPtr new_Image16U__SWIG_1(uint jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// The first argument is a bare IntPtr followed by four uint values. This declaration neither
  /// pins nor checks the memory that the pointer refers to.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_Image16U__SWIG_2")]
  public static extern IntPtr new_Image16U__SWIG_2(IntPtr jarg1, uint jarg2, uint jarg3, uint jarg4, uint jarg5);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_Image16U__SWIG_3")]
  public static extern IntPtr new_Image16U__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// The Image32F constructors match Image16U's overloads argument for argument.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_Image32F__SWIG_0")]
  public static extern IntPtr new_Image32F__SWIG_0();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_Image32F__SWIG_1")]
  public static extern IntPtr new_Image32F__SWIG_1(uint jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// Same shape as the Image16U _2 overload: a raw IntPtr plus four uint values, with nothing here
  /// pinning the memory.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_Image32F__SWIG_2")]
  public static extern IntPtr new_Image32F__SWIG_2(IntPtr jarg1, uint jarg2, uint jarg3, uint jarg4, uint jarg5);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_Image32F__SWIG_3")]
  public static extern IntPtr new_Image32F__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// The Image8U constructors have the same overload set as the other two image types.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_Image8U__SWIG_0")]
  public static extern IntPtr new_Image8U__SWIG_0();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_Image8U__SWIG_1")]
  public static extern IntPtr new_Image8U__SWIG_1(uint jarg1, uint jarg2, uint jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_Image8U__SWIG_2")]
  public static extern IntPtr new_Image8U__SWIG_2(IntPtr jarg1, uint jarg2, uint jarg3, uint jarg4, uint jarg5);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_Image8U__SWIG_3")]
  public static extern IntPtr new_Image8U__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// The UPoint constructors take two, one or no uint values.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_UPoint__SWIG_0")]
  public static extern IntPtr new_UPoint__SWIG_0(uint jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_UPoint__SWIG_1")]
  public static extern IntPtr new_UPoint__SWIG_1(uint jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_UPoint__SWIG_2")]
  public static extern IntPtr new_UPoint__SWIG_2();

  /// <summary>
  /// The URect constructors follow the FRect pattern with uint arguments, and _5 takes a handle.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_URect__SWIG_0")]
  public static extern IntPtr new_URect__SWIG_0(uint jarg1, uint jarg2, uint jarg3, uint jarg4);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_URect__SWIG_1")]
  public static extern IntPtr new_URect__SWIG_1(uint jarg1, uint jarg2, uint jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_URect__SWIG_2")]
  public static extern IntPtr new_URect__SWIG_2(uint jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_URect__SWIG_3")]
  public static extern IntPtr new_URect__SWIG_3(uint jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_URect__SWIG_4")]
  public static extern IntPtr new_URect__SWIG_4();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_URect__SWIG_5")]
  public static extern IntPtr new_URect__SWIG_5(HandleRef jarg1);

  /// <summary>
  /// The uint-based scored rectangle takes uint coordinates but a float in its fifth position.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_UScoredRect__SWIG_0")]
  public static extern IntPtr new_UScoredRect__SWIG_0(uint jarg1, uint jarg2, uint jarg3, uint jarg4, float jarg5);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_UScoredRect__SWIG_1")]
  public static extern IntPtr new_UScoredRect__SWIG_1(uint jarg1, uint jarg2, uint jarg3, uint jarg4);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_UScoredRect__SWIG_2")]
  public static extern IntPtr new_UScoredRect__SWIG_2(uint jarg1, uint jarg2, uint jarg3);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_UScoredRect__SWIG_3")]
  public static extern IntPtr new_UScoredRect__SWIG_3(uint jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_UScoredRect__SWIG_4")]
  public static extern IntPtr new_UScoredRect__SWIG_4(uint jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_UScoredRect__SWIG_5")]
  public static extern IntPtr new_UScoredRect__SWIG_5();

  /// <summary>
  /// As with the other scored rectangles, _7 and _8 share one managed signature and differ only in
  /// their entry point.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_UScoredRect__SWIG_6")]
  public static extern IntPtr new_UScoredRect__SWIG_6(HandleRef jarg1, float jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_UScoredRect__SWIG_7")]
  public static extern IntPtr new_UScoredRect__SWIG_7(HandleRef jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_UScoredRect__SWIG_8")]
  public static extern IntPtr new_UScoredRect__SWIG_8(HandleRef jarg1);

  /// <summary>
  /// The USize constructors take two, one or no uint values, and _3 takes a handle.
  /// </summary>
  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_USize__SWIG_0")]
  public static extern IntPtr new_USize__SWIG_0(uint jarg1, uint jarg2);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_USize__SWIG_1")]
  public static extern IntPtr new_USize__SWIG_1(uint jarg1);

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_USize__SWIG_2")]
  public static extern IntPtr new_USize__SWIG_2();

  [DllImport("Main", EntryPoint="CSharp_IxmerexfCyrevoCore_new_USize__SWIG_3")]
  public static extern IntPtr new_USize__SWIG_3(HandleRef jarg1);
}

}
