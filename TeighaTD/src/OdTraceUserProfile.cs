/*
 * Wraps a native trace user profile, which holds name, user name, ID, avatar and date strings,
 * behind a HandleRef. The three public constructors allocate it through different TD_DbPINVOKE
 * overloads and own the result. The IntPtr constructor takes ownership only as told, which is how
 * OdTraceUserInfo hands out non-owning views. Each property accessor and isEmpty forwards to a
 * native entry point and then rethrows any error pending in SWIGPendingException. Dispose deletes
 * the native object only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdTraceUserProfile : IDisposable {
  /// <summary>
  /// Zeroed after disposal so repeated Dispose calls do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native profile; false for wrappers returned by
  /// OdTraceUserInfo.m_createdBy and m_lastSavedBy.
  /// </summary>
  protected bool swigCMemOwn;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTraceUserProfile(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle; OdTraceUserInfo setters rely on this when given a null profile.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTraceUserProfile obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTraceUserProfile() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The owner flag is cleared before the native delete, and the handle is zeroed afterwards. A
  /// non-owning wrapper only forgets its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdTraceUserProfile(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates an owned, native-default profile.
  /// </summary>
  public OdTraceUserProfile() : this(TD_DbPINVOKE.new_OdTraceUserProfile__SWIG_0(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four strings are passed in order, so the fourth one initialises m_oxygenID.
  /// </summary>
  public OdTraceUserProfile(string firstName, string lastName, string userName, string oxygenId) : this(TD_DbPINVOKE.new_OdTraceUserProfile__SWIG_1(firstName, lastName, userName, oxygenId), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the four-argument form without the m_oxygenID value; the native overload decides what
  /// that field starts as.
  /// </summary>
  public OdTraceUserProfile(string firstName, string lastName, string userName) : this(TD_DbPINVOKE.new_OdTraceUserProfile__SWIG_2(firstName, lastName, userName), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The test is done entirely in native code; this method only relays its bool and any pending
  /// error.
  /// </summary>
  public bool isEmpty() {
    bool ret = TD_DbPINVOKE.OdTraceUserProfile_isEmpty(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String properties read and write the native fields directly, so a value set here is seen by
  /// every wrapper of the same native profile.
  /// </summary>
  public string m_firstName {
    get {
      string ret = TD_DbPINVOKE.OdTraceUserProfile_m_firstName_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      TD_DbPINVOKE.OdTraceUserProfile_m_firstName_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public string m_lastName {
    get {
      string ret = TD_DbPINVOKE.OdTraceUserProfile_m_lastName_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      TD_DbPINVOKE.OdTraceUserProfile_m_lastName_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public string m_userName {
    get {
      string ret = TD_DbPINVOKE.OdTraceUserProfile_m_userName_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      TD_DbPINVOKE.OdTraceUserProfile_m_userName_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public string m_oxygenID {
    get {
      string ret = TD_DbPINVOKE.OdTraceUserProfile_m_oxygenID_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      TD_DbPINVOKE.OdTraceUserProfile_m_oxygenID_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public string m_avatar {
    get {
      string ret = TD_DbPINVOKE.OdTraceUserProfile_m_avatar_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      TD_DbPINVOKE.OdTraceUserProfile_m_avatar_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Kept as a plain string; no date parsing or formatting happens on the managed side.
  /// </summary>
  public string m_date {
    get {
      string ret = TD_DbPINVOKE.OdTraceUserProfile_m_date_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      TD_DbPINVOKE.OdTraceUserProfile_m_date_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

}
