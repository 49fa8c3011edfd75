/*
 * Wraps the Java class EasyUpiPayment and its nested Builder so managed code can create, configure
 * and start them through JNI. Each member looks up its Java method in a per-class static
 * JniPeerMembers table by a "name.signature" key and calls it nonvirtually on the current Java
 * instance. Builder setters turn each .NET string into a Java local reference, call the Java
 * setter and wrap the returned Java builder, which lets calls be chained until Build wraps the
 * resulting EasyUpiPayment. On the outer class, the two events share one listener implementor held
 * through a weak reference; the first handler added registers it with SetPaymentStatusListener,
 * and removing the last one registers null instead.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Dev.Soldalor.Easyupipayment {
	// Metadata.xml XPath class reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment']"
	[global::Android.Runtime.Register ("dev/soldalor/easyupipayment/EasyUpiPayment", DoNotGenerateAcw=true)]
	public sealed class EasyUpiPayment : global::Java.Lang.Object {


		/// <summary>
		/// Adding a handler goes through EventHelper.AddEventHandler, which reuses the implementor
		/// held in weak_implementor_SetPaymentStatusListener while it is still alive. Otherwise it
		/// builds one with __CreateIPaymentStatusListenerImplementor and hands it to
		/// SetPaymentStatusListener. Either way the handler is then attached to the implementor's
		/// cancel delegate. TransactionCompleted uses the same field, so whichever event is
		/// subscribed first registers the one Java listener, and the other reuses it.
		/// </summary>
		public event global::System.EventHandler TransactionCancelled {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Dev.Soldalor.Easyupipayment.Listener.IPaymentStatusListener, global::Dev.Soldalor.Easyupipayment.Listener.IPaymentStatusListenerImplementor> (
						ref weak_implementor_SetPaymentStatusListener,
						__CreateIPaymentStatusListenerImplementor,
						SetPaymentStatusListener,
						__h => __h.OnTransactionCancelledHandler += value);
			}
			// The handler is detached first. When __IsEmpty then reports that no handlers remain
			// on the implementor for either event, the callback passes null to
			// SetPaymentStatusListener to clear the Java listener. While TransactionCompleted
			// still has a handler, the listener stays registered.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Dev.Soldalor.Easyupipayment.Listener.IPaymentStatusListener, global::Dev.Soldalor.Easyupipayment.Listener.IPaymentStatusListenerImplementor> (
						ref weak_implementor_SetPaymentStatusListener,
						global::Dev.Soldalor.Easyupipayment.Listener.IPaymentStatusListenerImplementor.__IsEmpty,
						__v => SetPaymentStatusListener (null),
						__h => __h.OnTransactionCancelledHandler -= value);
			}
		}

		/// <summary>
		/// Follows the same path as TransactionCancelled through the same implementor. Here the
		/// handler goes on OnTransactionCompletedHandler and receives
		/// TransactionCompletedEventArgs.
		/// </summary>
		public event global::System.EventHandler<global::Dev.Soldalor.Easyupipayment.Listener.TransactionCompletedEventArgs>? TransactionCompleted {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Dev.Soldalor.Easyupipayment.Listener.IPaymentStatusListener, global::Dev.Soldalor.Easyupipayment.Listener.IPaymentStatusListenerImplementor> (
						ref weak_implementor_SetPaymentStatusListener,
						__CreateIPaymentStatusListenerImplementor,
						SetPaymentStatusListener,
						__h => __h.OnTransactionCompletedHandler += value);
			}
			// Mirrors the TransactionCancelled remover. The Java listener is cleared only when the
			// shared implementor has no handlers left for either event.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Dev.Soldalor.Easyupipayment.Listener.IPaymentStatusListener, global::Dev.Soldalor.Easyupipayment.Listener.IPaymentStatusListenerImplementor> (
						ref weak_implementor_SetPaymentStatusListener,
						global::Dev.Soldalor.Easyupipayment.Listener.IPaymentStatusListenerImplementor.__IsEmpty,
						__v => SetPaymentStatusListener (null),
						__h => __h.OnTransactionCompletedHandler -= value);
			}
		}
		/// <summary>
		/// Factory given to AddEventHandler and called only when no live implementor is held. The
		/// new implementor is built with this instance.
		/// </summary>
		global::Dev.Soldalor.Easyupipayment.Listener.IPaymentStatusListenerImplementor __CreateIPaymentStatusListenerImplementor () => new global::Dev.Soldalor.Easyupipayment.Listener.IPaymentStatusListenerImplementor (this);

		/// <summary>
		/// Holds the one implementor shared by both events. Because it is a weak reference, the
		/// field alone does not keep the implementor reachable.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2213:Disposable fields should be disposed", Justification = "Disposed in override Dispose(Boolean)")]
		System.WeakReference? weak_implementor_SetPaymentStatusListener;

		/// <summary>
		/// Static JNI member table for the Java class, shared by every instance. All constructor,
		/// method and getter calls below resolve their Java members through it by name and
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("dev/soldalor/easyupipayment/EasyUpiPayment", typeof (EasyUpiPayment));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the class's member table to the Java.Lang.Object base, so base-class calls use
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which Java class this binding covers. ThresholdType below gives the
		/// matching managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in the member table; the runtime pairs it with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. GetObject uses this path, for
		/// example when Builder.Build returns an instance. The transfer value says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		internal EasyUpiPayment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment']/constructor[@name='EasyUpiPayment' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='dev.soldalor.easyupipayment.model.Payment']]"
		[Register (".ctor", "(Landroid/app/Activity;Ldev/soldalor/easyupipayment/model/Payment;)V", "")]
		public unsafe EasyUpiPayment (global::Android.App.Activity mActivity, global::Dev.Soldalor.Easyupipayment.Model.Payment mPayment) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this wrapper, so
			// creating a second Java instance is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Arguments are packed on the stack. A null activity or payment becomes a null JNI
				// reference for the Java constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((mActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mActivity).Handle);
				__args [1] = new JniArgumentValue ((mPayment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mPayment).Handle);
				// StartCreateInstance allocates the Java object for this runtime type, and
				// SetHandle binds it to this wrapper. FinishCreateInstance then runs the Java
				// constructor, so the wrapper already owns its handle when the constructor body
				// runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Ldev/soldalor/easyupipayment/model/Payment;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Ldev/soldalor/easyupipayment/model/Payment;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable until the JNI calls return, so the raw
				// handles packed into __args stay valid while Java uses them.
				global::System.GC.KeepAlive (mActivity);
				global::System.GC.KeepAlive (mPayment);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment']/method[@name='removePaymentStatusListener' and count(parameter)=0]"
		[Register ("removePaymentStatusListener", "()V", "")]
		public unsafe void RemovePaymentStatusListener ()
		{
			// Calls the Java method directly with no arguments. The weak reference used by the
			// events is not touched, and neither are the handlers attached to the shared
			// implementor.
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("removePaymentStatusListener.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment']/method[@name='setPaymentStatusListener' and count(parameter)=1 and parameter[1][@type='dev.soldalor.easyupipayment.listener.PaymentStatusListener']]"
		[Register ("setPaymentStatusListener", "(Ldev/soldalor/easyupipayment/listener/PaymentStatusListener;)V", "")]
		public unsafe void SetPaymentStatusListener (global::Dev.Soldalor.Easyupipayment.Listener.IPaymentStatusListener? mListener)
		{
			// The event accessors call this with the shared implementor when adding a handler, and
			// with null when the last handler is removed. A null listener reaches Java as a null
			// reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mListener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPaymentStatusListener.(Ldev/soldalor/easyupipayment/listener/PaymentStatusListener;)V", this, __args);
			} finally {
				// Keeps the listener wrapper alive for the duration of the Java call.
				global::System.GC.KeepAlive (mListener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment']/method[@name='startPayment' and count(parameter)=0]"
		[Register ("startPayment", "()V", "")]
		public unsafe void StartPayment ()
		{
			// Starts the payment on the Java side with no arguments. Handlers attached to
			// TransactionCompleted and TransactionCancelled receive whatever the Java side reports
			// through the listener registered by the events.
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("startPayment.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']"
		[global::Android.Runtime.Register ("dev/soldalor/easyupipayment/EasyUpiPayment$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Separate member table for the nested Java class, named with the $ separator that JNI
			/// uses for nested classes. Every Builder call resolves through this table, not the
			/// outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("dev/soldalor/easyupipayment/EasyUpiPayment$Builder", typeof (Builder));

			/// <summary>
			/// Raw JNI handle of the nested Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the Java.Lang.Object base the Builder's member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class that the runtime associates with this binding.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed Builder type taken from the member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder. The setters and With use this path when they wrap
			/// the builder returned from Java.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/constructor[@name='EasyUpiPayment.Builder' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			[Register (".ctor", "(Landroid/app/Activity;)V", "")]
			public unsafe Builder (global::Android.App.Activity activity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached to this wrapper.
				if (Handle != global::System.IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null activity is passed to the Java constructor as a null reference.
					__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					// Same order as the outer constructor: allocate the Java object, bind the
					// handle, then run the Java constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
				} finally {
					// Keeps the activity wrapper alive until the Java constructor has returned.
					global::System.GC.KeepAlive (activity);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Ldev/soldalor/easyupipayment/EasyUpiPayment;", "")]
			public unsafe global::Dev.Soldalor.Easyupipayment.EasyUpiPayment Build ()
			{
				// Asks the Java builder for a finished EasyUpiPayment.
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("build.()Ldev/soldalor/easyupipayment/EasyUpiPayment;", this, null);
					// GetObject takes over the returned local reference because of
					// TransferLocalRef. A null Java result comes back as null.
					return global::Java.Lang.Object.GetObject<global::Dev.Soldalor.Easyupipayment.EasyUpiPayment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='setAmount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAmount", "(Ljava/lang/String;)Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", "")]
			public unsafe global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder SetAmount (string amount)
			{
				// NewString creates a Java string as a local reference; a null amount becomes a
				// null reference. The string is passed to Java exactly as given, with no parsing
				// or checking here.
				IntPtr native_amount = JNIEnv.NewString (amount);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_amount);
					// The Java setter returns a builder reference. Wrapping it as a Builder lets
					// calls be chained.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setAmount.(Ljava/lang/String;)Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The local string reference is deleted whether the call returns or throws,
					// because Java no longer needs it once the call is back.
					JNIEnv.DeleteLocalRef (native_amount);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDescription", "(Ljava/lang/String;)Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", "")]
			public unsafe global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder SetDescription (string description)
			{
				// Same sequence as SetAmount: create the Java string, call the setter, wrap the
				// returned builder, then delete the string reference.
				IntPtr native_description = JNIEnv.NewString (description);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_description);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setDescription.(Ljava/lang/String;)Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Released in finally so an exception from the Java call does not leak the
					// local reference.
					JNIEnv.DeleteLocalRef (native_description);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='setPayeeMerchantCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPayeeMerchantCode", "(Ljava/lang/String;)Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", "")]
			public unsafe global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder SetPayeeMerchantCode (string merchantCode)
			{
				// Merchant code goes to Java as a string, unchanged; null becomes a null
				// reference.
				IntPtr native_merchantCode = JNIEnv.NewString (merchantCode);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_merchantCode);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setPayeeMerchantCode.(Ljava/lang/String;)Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_merchantCode);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='setPayeeName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPayeeName", "(Ljava/lang/String;)Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", "")]
			public unsafe global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder SetPayeeName (string name)
			{
				// Payee name goes to Java unchanged through a temporary local string reference.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setPayeeName.(Ljava/lang/String;)Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='setPayeeVpa' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPayeeVpa", "(Ljava/lang/String;)Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", "")]
			public unsafe global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder SetPayeeVpa (string vpa)
			{
				// The vpa value is handed to Java as given. Any rules on its format belong to the
				// Java side, since nothing is checked here.
				IntPtr native_vpa = JNIEnv.NewString (vpa);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_vpa);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setPayeeVpa.(Ljava/lang/String;)Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_vpa);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='setTransactionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTransactionId", "(Ljava/lang/String;)Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", "")]
			public unsafe global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder SetTransactionId (string id)
			{
				// Transaction id goes to Java through the same create, call and delete sequence as
				// the other setters.
				IntPtr native_id = JNIEnv.NewString (id);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_id);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setTransactionId.(Ljava/lang/String;)Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_id);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='setTransactionRefId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTransactionRefId", "(Ljava/lang/String;)Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", "")]
			public unsafe global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder SetTransactionRefId (string refId)
			{
				// Reference id follows the same path. Its local string reference is freed in the
				// finally block below.
				IntPtr native_refId = JNIEnv.NewString (refId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_refId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setTransactionRefId.(Ljava/lang/String;)Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_refId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='with' and count(parameter)=0]"
			[Register ("with", "()Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", "")]
			public unsafe global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder With ()
			{
				// No-argument overload of the Java with method. The returned builder is wrapped
				// for chaining.
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("with.()Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", this, null);
					return global::Java.Lang.Object.GetObject<global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='with' and count(parameter)=1 and parameter[1][@type='dev.soldalor.easyupipayment.model.PaymentApp']]"
			[Register ("with", "(Ldev/soldalor/easyupipayment/model/PaymentApp;)Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", "")]
			public unsafe global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder With (global::Dev.Soldalor.Easyupipayment.Model.PaymentApp? paymentApp)
			{
				// Overload that passes a PaymentApp. A null paymentApp is sent to Java as a null
				// reference.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((paymentApp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentApp).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("with.(Ldev/soldalor/easyupipayment/model/PaymentApp;)Ldev/soldalor/easyupipayment/EasyUpiPayment$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Dev.Soldalor.Easyupipayment.EasyUpiPayment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the paymentApp wrapper alive until Java has read its handle.
					global::System.GC.KeepAlive (paymentApp);
				}
			}

			/// <summary>
			/// Reads the value back from the Java builder on each access; nothing is cached on the
			/// managed side. GetString converts the result and releases the local reference, and a
			/// null Java string comes back as null despite the non-nullable string type.
			/// </summary>
			public unsafe string Amount {
				// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='getAmount' and count(parameter)=0]"
				[Register ("getAmount", "()Ljava/lang/String;", "")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAmount.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Reads the description from Java on every access; a null Java value becomes null.
			/// </summary>
			public unsafe string Description {
				// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='getDescription' and count(parameter)=0]"
				[Register ("getDescription", "()Ljava/lang/String;", "")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDescription.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Merchant code read back from the Java builder, converted by GetString.
			/// </summary>
			public unsafe string PayeeMerchantCode {
				// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='getPayeeMerchantCode' and count(parameter)=0]"
				[Register ("getPayeeMerchantCode", "()Ljava/lang/String;", "")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPayeeMerchantCode.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Payee name read back from Java on each access.
			/// </summary>
			public unsafe string PayeeName {
				// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='getPayeeName' and count(parameter)=0]"
				[Register ("getPayeeName", "()Ljava/lang/String;", "")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPayeeName.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// The vpa value read back from Java as a string, null when Java returns null.
			/// </summary>
			public unsafe string PayeeVpa {
				// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='getPayeeVpa' and count(parameter)=0]"
				[Register ("getPayeeVpa", "()Ljava/lang/String;", "")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPayeeVpa.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Wraps the Java PaymentApp returned by the getter. GetObject takes over the local
			/// reference and gives null for a null result.
			/// </summary>
			public unsafe global::Dev.Soldalor.Easyupipayment.Model.PaymentApp PaymentApp {
				// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='getPaymentApp' and count(parameter)=0]"
				[Register ("getPaymentApp", "()Ldev/soldalor/easyupipayment/model/PaymentApp;", "")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPaymentApp.()Ldev/soldalor/easyupipayment/model/PaymentApp;", this, null);
						return global::Java.Lang.Object.GetObject<global::Dev.Soldalor.Easyupipayment.Model.PaymentApp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Transaction id read back from the Java builder on each access.
			/// </summary>
			public unsafe string TransactionId {
				// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='getTransactionId' and count(parameter)=0]"
				[Register ("getTransactionId", "()Ljava/lang/String;", "")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTransactionId.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Reference id read back from Java; the local reference is released by GetString.
			/// </summary>
			public unsafe string TransactionRefId {
				// Metadata.xml XPath method reference: path="/api/package[@name='dev.soldalor.easyupipayment']/class[@name='EasyUpiPayment.Builder']/method[@name='getTransactionRefId' and count(parameter)=0]"
				[Register ("getTransactionRefId", "()Ljava/lang/String;", "")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTransactionRefId.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

		}
	}
}
