/*
 * Exposes a Java notification-compatibility class and its nested types to managed code through
 * JNI: an action record, an abstract style with three concrete styles, a fluent builder, and an
 * implementation interface with four implementing classes. Each wrapper keeps a Java reference in
 * Handle. On first use, a managed call resolves its class handle and its method or field ID and
 * caches them in static fields. It then invokes the Java member on Handle and wraps any returned
 * reference as a managed object that takes over the local reference. Calls also run the other way:
 * each overridable method is registered with a handler through which Java reaches a managed
 * override via a static n_ callback. All instances of a type share these lazily filled caches, so
 * only the first call to a member pays for the lookup.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat']"
	[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat", DoNotGenerateAcw=true)]
	public class NotificationCompat : global::Java.Lang.Object {

		/// <summary>
		/// Cached handle for the outer Java class, filled by class_ref on its first read. The new
		/// modifier hides the inherited member of the same name, so this type resolves its own Java
		/// class instead of the base object class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks the class up by its JNI name. Because java_class_handle is passed by ref, the
		/// first lookup is stored in it and later reads reuse the stored handle instead of
		/// searching again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and which
		/// managed type this binding represents. The member calls in the nested types compare
		/// GetType() against ThresholdType to choose between a virtual and a nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns the exact binding type. Any managed subclass will differ from it, and that
		/// difference is what routes member calls onto the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NotificationCompat); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating one. transfer says
		/// whether the wrapper takes ownership of that reference or only borrows it.
		/// </summary>
		protected NotificationCompat (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor. IntPtr.Zero means it has not been looked
		/// up yet; it is set on the first direct construction of exactly this type and reused
		/// afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat']/constructor[@name='NotificationCompat' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NotificationCompat ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was handed IntPtr.Zero. A non-zero Handle at this point means
			// the wrapper is already bound to a Java instance, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object is created from GetType(), so it is an
			// instance of the subclass's own Java peer class rather than a plain instance of this
			// class.
			if (GetType () != typeof (NotificationCompat)) {
				// StartCreateInstance returns a local reference, and SetHandle takes ownership of
				// it (TransferLocalRef) before FinishCreateInstance runs the ()V constructor. The
				// split means Handle is already set on this wrapper while the Java constructor
				// executes.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Direct construction of exactly NotificationCompat: the constructor ID is looked up
			// once and then reused for every later instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creates the instance from the cached class handle and constructor ID. Ownership of
			// the returned local reference passes to this wrapper.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			// Completes construction on the stored Handle, using the same class and constructor ID
			// that started it.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat']/field[@name='FLAG_HIGH_PRIORITY']"
		[Register ("FLAG_HIGH_PRIORITY")]
		public const int FlagHighPriority = (int) 0x00000080;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat']/field[@name='PRIORITY_DEFAULT']"
		[Register ("PRIORITY_DEFAULT")]
		public const int PriorityDefault = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat']/field[@name='PRIORITY_HIGH']"
		[Register ("PRIORITY_HIGH")]
		public const int PriorityHigh = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat']/field[@name='PRIORITY_LOW']"
		[Register ("PRIORITY_LOW")]
		public const int PriorityLow = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat']/field[@name='PRIORITY_MAX']"
		[Register ("PRIORITY_MAX")]
		public const int PriorityMax = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat']/field[@name='PRIORITY_MIN']"
		[Register ("PRIORITY_MIN")]
		public const int PriorityMin = (int) -2;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Action']"
		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$Action", DoNotGenerateAcw=true)]
		public class Action : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Action']/field[@name='actionIntent']"
			[Register ("actionIntent")]
			public global::Android.App.PendingIntent ActionIntent {
				// Each read resolves the actionIntent field ID on first use, fetches the field
				// from this Java object, and wraps the value as a PendingIntent that takes
				// ownership of the returned local reference.
				get {
					// The ID is static, so every Action wrapper shares it. It is looked up against
					// the Action class, not against the outer class.
					if (id_actionIntent_jfieldId == IntPtr.Zero)
						id_actionIntent_jfieldId = JNIEnv.GetFieldID (class_ref, "actionIntent", "Landroid/app/PendingIntent;");
					// GetObjectField yields a new local reference, and the GetObject call below
					// takes it over with TransferLocalRef instead of leaving it to be freed here.
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (Handle, id_actionIntent_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter turns value into a temporary local JNI reference, writes it into the
				// Java field, then deletes that temporary. The field keeps its own hold on the
				// object, so only the temporary is released.
				set {
					if (id_actionIntent_jfieldId == IntPtr.Zero)
						id_actionIntent_jfieldId = JNIEnv.GetFieldID (class_ref, "actionIntent", "Landroid/app/PendingIntent;");
					// This local reference exists only to carry value across the JNI boundary for
					// SetField.
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, id_actionIntent_jfieldId, __val);
					// The delete must come after SetField. Released earlier, the write would get a
					// dead reference; skipped, local references would accumulate in the current
					// JNI frame on repeated sets.
					JNIEnv.DeleteLocalRef (__val);
				}
			}
			/// <summary>
			/// Field ID shared by the getter and setter of ActionIntent; whichever accessor runs
			/// first does the lookup.
			/// </summary>
			static IntPtr id_actionIntent_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Action']/field[@name='icon']"
			[Register ("icon")]
			public int Icon {
				// icon is a Java int field (signature I), so reads and writes carry the value
				// directly, with no wrapping and no reference cleanup.
				get {
					if (id_icon_jfieldId == IntPtr.Zero)
						id_icon_jfieldId = JNIEnv.GetFieldID (class_ref, "icon", "I");
					// Returns the int stored in the Java field as it is; no translation is
					// applied.
					return JNIEnv.GetIntField (Handle, id_icon_jfieldId);
				}
				// Writes value straight into the Java int field. Nothing here checks that it
				// refers to anything.
				set {
					if (id_icon_jfieldId == IntPtr.Zero)
						id_icon_jfieldId = JNIEnv.GetFieldID (class_ref, "icon", "I");
					JNIEnv.SetField (Handle, id_icon_jfieldId, value);
				}
			}
			/// <summary>
			/// Cached ID of the icon field, filled by whichever Icon accessor runs first.
			/// </summary>
			static IntPtr id_icon_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Action']/field[@name='title']"
			[Register ("title")]
			public global::Java.Lang.ICharSequence Title {
				// Reads the title field, typed CharSequence in Java, and wraps it as
				// ICharSequence, taking over the returned local reference.
				get {
					if (id_title_jfieldId == IntPtr.Zero)
						id_title_jfieldId = JNIEnv.GetFieldID (class_ref, "title", "Ljava/lang/CharSequence;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (Handle, id_title_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter converts through the CharSequence helper, which accepts any
				// ICharSequence. The temporary it produces is deleted once SetField has stored the
				// value.
				set {
					if (id_title_jfieldId == IntPtr.Zero)
						id_title_jfieldId = JNIEnv.GetFieldID (class_ref, "title", "Ljava/lang/CharSequence;");
					IntPtr __val = CharSequence.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, id_title_jfieldId, __val);
					// Frees the temporary title reference; the Java field keeps the stored
					// CharSequence.
					JNIEnv.DeleteLocalRef (__val);
				}
			}
			/// <summary>
			/// Cached ID of the title field, shared by both Title accessors.
			/// </summary>
			static IntPtr id_title_jfieldId;

			/// <summary>
			/// Handle for the nested Java class whose name ends in $Action. It is separate from the
			/// outer class handle and cached by class_ref the same way.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolved by name on first use and reused afterwards through
					// java_class_handle.
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$Action", ref java_class_handle);
				}
			}

			/// <summary>
			/// Tells the base wrapper that Action binds the $Action Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Equality with this type marks a wrapper as a plain Action rather than a managed
			/// subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (NotificationCompat.Action); }
			}

			/// <summary>
			/// Wraps an Action reference that Java already created, for example one read out of
			/// another Java object.
			/// </summary>
			protected Action (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the (int, CharSequence, PendingIntent) signature. Both public
			/// Action constructors use it because they bind the same Java constructor.
			/// </summary>
			static IntPtr id_ctor_ILjava_lang_CharSequence_Landroid_app_PendingIntent_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Action']/constructor[@name='NotificationCompat.Action' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='android.app.PendingIntent']]"
			[Register (".ctor", "(ILjava/lang/CharSequence;Landroid/app/PendingIntent;)V", "")]
			public Action (int p0, global::Java.Lang.ICharSequence p1, global::Android.App.PendingIntent p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A wrapper already bound to a Java object is left as it is.
				if (Handle != IntPtr.Zero)
					return;

				// The title is turned into a local reference before the branch, so both creation
				// paths pass the same handle; each path deletes it once the Java constructor has
				// finished.
				IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
				// A managed subclass of Action gets a Java object of its own peer class, created
				// from GetType() with the same three arguments.
				if (GetType () != typeof (Action)) {
					// The arguments go in Java signature order: the int icon by value, the
					// converted title handle, and the PendingIntent as its existing handle.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/CharSequence;Landroid/app/PendingIntent;)V", new JValue (p0), new JValue (native_p1), new JValue (p2)),
							JniHandleOwnership.TransferLocalRef);
					// Runs the constructor on the object just stored in Handle, with the same
					// arguments that started it.
					JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/CharSequence;Landroid/app/PendingIntent;)V", new JValue (p0), new JValue (native_p1), new JValue (p2));
					// Releases only the temporary title reference. p2 was passed as a handle that
					// its own wrapper still owns, so it is left alone.
					JNIEnv.DeleteLocalRef (native_p1);
					return;
				}

				// First direct construction of a plain Action resolves the constructor ID; later
				// ones reuse it.
				if (id_ctor_ILjava_lang_CharSequence_Landroid_app_PendingIntent_ == IntPtr.Zero)
					id_ctor_ILjava_lang_CharSequence_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/CharSequence;Landroid/app/PendingIntent;)V");
				// Starts the Java object from the Action class and the cached ID and takes
				// ownership of the returned local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_CharSequence_Landroid_app_PendingIntent_, new JValue (p0), new JValue (native_p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				// Completes the constructor with the same three JValue arguments.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_CharSequence_Landroid_app_PendingIntent_, new JValue (p0), new JValue (native_p1), new JValue (p2));
				// The title temporary is freed on this path too, so neither branch leaves it
				// behind.
				JNIEnv.DeleteLocalRef (native_p1);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Action']/constructor[@name='NotificationCompat.Action' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='android.app.PendingIntent']]"
			[Register (".ctor", "(ILjava/lang/CharSequence;Landroid/app/PendingIntent;)V", "")]
			public Action (int p0, string p1, global::Android.App.PendingIntent p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same flow as the ICharSequence overload, but a C# string is converted directly
				// into a Java CharSequence local reference, so the caller need not build a Java
				// string first.
				if (Handle != IntPtr.Zero)
					return;

				// The string's Java reference is made up front and shared by both creation paths
				// below.
				IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
				// A managed subclass again gets a Java object of its own peer class.
				if (GetType () != typeof (Action)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/CharSequence;Landroid/app/PendingIntent;)V", new JValue (p0), new JValue (native_p1), new JValue (p2)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/CharSequence;Landroid/app/PendingIntent;)V", new JValue (p0), new JValue (native_p1), new JValue (p2));
					// The temporary title reference is dropped after the subclass path has
					// constructed the object.
					JNIEnv.DeleteLocalRef (native_p1);
					return;
				}

				// Uses the same static constructor ID as the other overload, so whichever
				// constructor runs first pays for the lookup.
				if (id_ctor_ILjava_lang_CharSequence_Landroid_app_PendingIntent_ == IntPtr.Zero)
					id_ctor_ILjava_lang_CharSequence_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/CharSequence;Landroid/app/PendingIntent;)V");
				// Same creation call as the ICharSequence overload, with the string-derived handle
				// in second position.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_CharSequence_Landroid_app_PendingIntent_, new JValue (p0), new JValue (native_p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_CharSequence_Landroid_app_PendingIntent_, new JValue (p0), new JValue (native_p1), new JValue (p2));
				// Frees the string-derived title reference once construction is complete.
				JNIEnv.DeleteLocalRef (native_p1);
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Style']"
		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$Style", DoNotGenerateAcw=true)]
		public abstract class Style : global::Java.Lang.Object {

			/// <summary>
			/// Handle for the nested $Style Java class, shared by every Style wrapper and, through
			/// class_ref, by the member lookups below.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Lookup by JNI name, stored in java_class_handle so it runs only once.
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$Style", ref java_class_handle);
				}
			}

			/// <summary>
			/// Member calls on a Style wrapper whose type differs from ThresholdType fall back to
			/// methods of this Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The base value, typeof(Style). The concrete styles and StyleInvoker each override it
			/// with their own type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (NotificationCompat.Style); }
			}

			/// <summary>
			/// Style is abstract, so this handle constructor is reached through subclasses,
			/// including the StyleInvoker at the end of the outer class that wraps Java Style
			/// objects.
			/// </summary>
			protected Style (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of Style's ()V constructor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Style']/constructor[@name='NotificationCompat.Style' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Style ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A wrapper that already has a Java object is not given another one.
				if (Handle != IntPtr.Zero)
					return;

				// The object is created from the concrete managed type, so it is an instance of
				// that type's Java peer class.
				if (GetType () != typeof (Style)) {
					// Ownership of the new local reference passes to Handle before the constructor
					// body runs.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Resolves and caches the Style ()V constructor ID for the direct path.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocates from the Style class handle and the cached ID and stores the reference
				// as Handle.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				// Runs that constructor on the freshly stored Handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Lazily created delegate that lets Java call the managed Build. The handler name
			/// GetBuildHandler appears in the Register attribute on Build, which is how the runtime
			/// finds it.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Builds the wrapper delegate around n_Build on the first request and returns that
			/// same instance afterwards, so the static field keeps the delegate alive while Java
			/// may still call it.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry point when Java calls build on an object whose managed type overrides Build.
			/// The Java this is wrapped without taking ownership, because the calling frame owns
			/// that reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// GetObject with jnienv finds or creates the managed peer for native__this, so the
				// call below reaches the managed override.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Style __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Style> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Notification from the managed Build goes back as a new local reference,
				// which the Java caller then owns.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of build()Notification, looked up against the Style class. It is used only
			/// on the virtual path.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Style']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Landroid/app/Notification;", "GetBuildHandler")]
			public virtual global::Android.App.Notification Build ()
			{
				// The first call resolves the method ID; later calls reuse it.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Landroid/app/Notification;");

				// For a StyleInvoker wrapping a Java style, GetType() equals its ThresholdType, so
				// the virtual call reaches the real Java subclass. For a managed subclass that
				// overrides Build the types differ, and the nonvirtual call runs this Java class's
				// build instead of re-entering the override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Landroid/app/Notification;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java-to-managed calls of setBuilder, named by the handler string
			/// in SetBuilder's Register attribute.
			/// </summary>
			static Delegate cb_setBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate around the n_ callback once and then hands out the same
			/// delegate.
			/// </summary>
			static Delegate GetSetBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler ()
			{
				if (cb_setBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == null)
					cb_setBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_);
				return cb_setBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			}

			/// <summary>
			/// Java invokes this when a managed override of SetBuilder exists. Both the style and
			/// the Builder argument arrive as handles the caller owns, so both are wrapped with
			/// DoNotTransfer.
			/// </summary>
			static void n_SetBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Style __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Style> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The override returns void, so no reference goes back to Java.
				__this.SetBuilder (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setBuilder, which takes a Builder and returns void.
			/// </summary>
			static IntPtr id_setBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Style']/method[@name='setBuilder' and count(parameter)=1 and parameter[1][@type='com.solnetra.support.v4.app.NotificationCompat.Builder']]"
			[Register ("setBuilder", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V", "GetSetBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler")]
			public virtual void SetBuilder (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
			{
				// The ID is resolved once against the Style class.
				if (id_setBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
					id_setBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "setBuilder", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V");

				// p0 travels as its existing Java handle inside a JValue, so no temporary
				// reference is created or deleted. The virtual-or-nonvirtual choice is the same as
				// in Build.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBuilder", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V"), new JValue (p0));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigPictureStyle']"
		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$BigPictureStyle", DoNotGenerateAcw=true)]
		public class BigPictureStyle : global::Com.Solnetra.Support.V4.App.NotificationCompat.Style {

			/// <summary>
			/// Handle for the $BigPictureStyle Java class, separate from the Style handle that the
			/// base class caches.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Found by name on first read and kept in java_class_handle.
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$BigPictureStyle", ref java_class_handle);
				}
			}

			/// <summary>
			/// Overriding ThresholdClass sends the nonvirtual calls of subclasses, including the
			/// inherited Build and SetBuilder, to this Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Because ThresholdType is overridden, the inherited Style.Build and SetBuilder treat
			/// a plain BigPictureStyle as the threshold type and call virtually; a managed subclass
			/// of BigPictureStyle gets the nonvirtual path against this Java class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (NotificationCompat.BigPictureStyle); }
			}

			/// <summary>
			/// Wraps an existing Java BigPictureStyle reference, such as one returned by a chained
			/// call.
			/// </summary>
			protected BigPictureStyle (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the no-argument BigPictureStyle constructor. It is independent of
			/// Style's id_ctor even though the two share a name.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigPictureStyle']/constructor[@name='NotificationCompat.BigPictureStyle' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public BigPictureStyle ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the wrapper is already bound.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets its Java object from its own peer class.
				if (GetType () != typeof (BigPictureStyle)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Direct construction resolves this class's ()V constructor once.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The local reference from the start step becomes Handle before the Java
				// constructor runs.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// ID of the constructor taking a Builder. The Builder goes to Java as its existing
			/// handle through JValue, so unlike the Action constructors there is no temporary
			/// reference to clean up.
			/// </summary>
			static IntPtr id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigPictureStyle']/constructor[@name='NotificationCompat.BigPictureStyle' and count(parameter)=1 and parameter[1][@type='com.solnetra.support.v4.app.NotificationCompat.Builder']]"
			[Register (".ctor", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V", "")]
			public BigPictureStyle (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already-bound wrapper keeps its existing Java object.
				if (Handle != IntPtr.Zero)
					return;

				// A subclass path passes the Builder to its own peer class's matching constructor.
				if (GetType () != typeof (BigPictureStyle)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V", new JValue (p0));
					return;
				}

				// The Builder-constructor ID is cached after the first plain construction.
				if (id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
					id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V");
				// Starts the Java object with the Builder argument and takes ownership of the
				// returned reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// Completes the Builder constructor on the stored Handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, new JValue (p0));
			}

			/// <summary>
			/// Delegate cache for Java calls of bigPicture that target a managed override.
			/// </summary>
			static Delegate cb_bigPicture_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the callback delegate on first use and then returns the same one.
			/// </summary>
			static Delegate GetBigPicture_Landroid_graphics_Bitmap_Handler ()
			{
				if (cb_bigPicture_Landroid_graphics_Bitmap_ == null)
					cb_bigPicture_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BigPicture_Landroid_graphics_Bitmap_);
				return cb_bigPicture_Landroid_graphics_Bitmap_;
			}

			/// <summary>
			/// Java passes the style and a Bitmap handle. Both are wrapped without ownership, the
			/// managed BigPicture runs, and the style it returns goes back as a new local
			/// reference.
			/// </summary>
			static IntPtr n_BigPicture_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __ret = __this.BigPicture (p0);
				// A style wrapper returned by the override is handed to Java as a fresh local
				// reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of bigPicture, which takes a Bitmap and returns a BigPictureStyle.
			/// </summary>
			static IntPtr id_bigPicture_Landroid_graphics_Bitmap_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigPictureStyle']/method[@name='bigPicture' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
			[Register ("bigPicture", "(Landroid/graphics/Bitmap;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;", "GetBigPicture_Landroid_graphics_Bitmap_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle BigPicture (global::Android.Graphics.Bitmap p0)
			{
				// Resolved once against the BigPictureStyle class.
				if (id_bigPicture_Landroid_graphics_Bitmap_ == IntPtr.Zero)
					id_bigPicture_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "bigPicture", "(Landroid/graphics/Bitmap;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;");

				// The Bitmap goes to Java as its own handle. The returned style reference is
				// wrapped with TransferLocalRef, so the returned managed object owns it and can be
				// used for chaining.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (JNIEnv.CallObjectMethod  (Handle, id_bigPicture_Landroid_graphics_Bitmap_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bigPicture", "(Landroid/graphics/Bitmap;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setBigContentTitle on this style.
			/// </summary>
			static Delegate cb_setBigContentTitle_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily builds the delegate that the Register handler name refers to.
			/// </summary>
			static Delegate GetSetBigContentTitle_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setBigContentTitle_Ljava_lang_CharSequence_ == null)
					cb_setBigContentTitle_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBigContentTitle_Ljava_lang_CharSequence_);
				return cb_setBigContentTitle_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// Java hands over a CharSequence handle, which is wrapped as ICharSequence without
			/// ownership before the managed method runs.
			/// </summary>
			static IntPtr n_SetBigContentTitle_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __ret = __this.SetBigContentTitle (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// ID of setBigContentTitle in its BigPictureStyle-returning form. Each style class
			/// keeps its own ID because the return type in the signature differs.
			/// </summary>
			static IntPtr id_setBigContentTitle_Ljava_lang_CharSequence_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigPictureStyle']/method[@name='setBigContentTitle' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setBigContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;", "GetSetBigContentTitle_Ljava_lang_CharSequence_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle SetBigContentTitle (global::Java.Lang.ICharSequence p0)
			{
				// Looks up the method against this class once and caches it.
				if (id_setBigContentTitle_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setBigContentTitle_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setBigContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;");
				// The title becomes a temporary local reference that both branches use and that is
				// deleted after the call.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __ret;
				// A plain BigPictureStyle calls virtually; a managed subclass goes nonvirtual so
				// that its override is not re-entered.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (JNIEnv.CallObjectMethod  (Handle, id_setBigContentTitle_Ljava_lang_CharSequence_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBigContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// The temporary title reference is freed whichever branch ran; the wrapped result
				// does not depend on it.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigPictureStyle']/method[@name='setBigContentTitle' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle SetBigContentTitle (string p0)
			{
				// A null string stays null and goes to the ICharSequence overload unchanged.
				// Otherwise, for example for "Photos", a Java.Lang.String is created, passed to
				// the virtual overload, and disposed straight afterwards.
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				// This goes through the virtual ICharSequence overload, so a subclass that
				// overrides it also sees calls made with a plain string.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __result = SetBigContentTitle (jls_p0);
				// Disposing releases only this temporary wrapper's reference; whatever Java stored
				// during the call is left as it is.
				if (jls_p0 != null)
					jls_p0.Dispose ();

				return __result;
			}


			/// <summary>
			/// Delegate cache for Java calls of setSummaryText on a managed BigPictureStyle.
			/// </summary>
			static Delegate cb_setSummaryText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the summary-text callback delegate on first request.
			/// </summary>
			static Delegate GetSetSummaryText_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setSummaryText_Ljava_lang_CharSequence_ == null)
					cb_setSummaryText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSummaryText_Ljava_lang_CharSequence_);
				return cb_setSummaryText_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// Wraps the incoming style and text handles without ownership, runs the managed
			/// override, and returns its result as a new local reference.
			/// </summary>
			static IntPtr n_SetSummaryText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __ret = __this.SetSummaryText (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setSummaryText, whose signature returns BigPictureStyle.
			/// </summary>
			static IntPtr id_setSummaryText_Ljava_lang_CharSequence_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigPictureStyle']/method[@name='setSummaryText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setSummaryText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;", "GetSetSummaryText_Ljava_lang_CharSequence_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle SetSummaryText (global::Java.Lang.ICharSequence p0)
			{
				// Resolved against the BigPictureStyle class on first use.
				if (id_setSummaryText_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setSummaryText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setSummaryText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;");
				// The summary text is converted to a temporary local reference for the duration of
				// the call.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __ret;
				// The usual threshold test: virtual for a plain wrapper, nonvirtual against
				// ThresholdClass for a managed subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (JNIEnv.CallObjectMethod  (Handle, id_setSummaryText_Ljava_lang_CharSequence_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSummaryText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// The temporary text reference is released after either call.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigPictureStyle']/method[@name='setSummaryText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle SetSummaryText (string p0)
			{
				// A null string passes through as null and skips the Dispose below. A non-null
				// string is wrapped as a Java string just for this call.
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				// Forwards to the virtual ICharSequence overload, so overrides of that overload
				// are honoured.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __result = SetSummaryText (jls_p0);
				if (jls_p0 != null)
					jls_p0.Dispose ();

				return __result;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigTextStyle']"
		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$BigTextStyle", DoNotGenerateAcw=true)]
		public class BigTextStyle : global::Com.Solnetra.Support.V4.App.NotificationCompat.Style {

			/// <summary>
			/// Handle for the $BigTextStyle Java class, cached through class_ref on first use.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The name lookup runs once; later reads return the stored handle.
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$BigTextStyle", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls from managed subclasses of BigTextStyle resolve their methods on
			/// this Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Gives plain BigTextStyle wrappers the virtual path for inherited Style members as
			/// well as for their own.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (NotificationCompat.BigTextStyle); }
			}

			/// <summary>
			/// Wraps an existing Java BigTextStyle, for instance one returned from bigText.
			/// </summary>
			protected BigTextStyle (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// ID of BigTextStyle's own ()V constructor, independent of the same-named fields in
			/// the other style classes.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigTextStyle']/constructor[@name='NotificationCompat.BigTextStyle' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public BigTextStyle ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already-bound wrapper is not given a new Java object.
				if (Handle != IntPtr.Zero)
					return;

				// Subclass construction creates the Java object from the subclass's peer class.
				if (GetType () != typeof (BigTextStyle)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The plain path caches the ()V constructor ID after looking it up once.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Starts the instance and gives the resulting local reference to Handle.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// ID of the constructor that takes a Builder, passed as its existing handle.
			/// </summary>
			static IntPtr id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigTextStyle']/constructor[@name='NotificationCompat.BigTextStyle' and count(parameter)=1 and parameter[1][@type='com.solnetra.support.v4.app.NotificationCompat.Builder']]"
			[Register (".ctor", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V", "")]
			public BigTextStyle (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when Handle is already set.
				if (Handle != IntPtr.Zero)
					return;

				// A subclass passes the Builder to the matching constructor of its own peer class.
				if (GetType () != typeof (BigTextStyle)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V", new JValue (p0));
					return;
				}

				// Resolves the Builder constructor on this class once.
				if (id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
					id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V");
				// Creates the instance with the Builder argument; ownership of the reference moves
				// to Handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the constructor body on the stored Handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, new JValue (p0));
			}

			/// <summary>
			/// Delegate cache for Java calls of bigText that land on a managed override.
			/// </summary>
			static Delegate cb_bigText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the bigText callback delegate once and reuses it.
			/// </summary>
			static Delegate GetBigText_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_bigText_Ljava_lang_CharSequence_ == null)
					cb_bigText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BigText_Ljava_lang_CharSequence_);
				return cb_bigText_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// The text handle is wrapped as ICharSequence without ownership, and the managed
			/// BigText result goes back as a new local reference.
			/// </summary>
			static IntPtr n_BigText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __ret = __this.BigText (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of bigText, which takes a CharSequence and returns BigTextStyle.
			/// </summary>
			static IntPtr id_bigText_Ljava_lang_CharSequence_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigTextStyle']/method[@name='bigText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("bigText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;", "GetBigText_Ljava_lang_CharSequence_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle BigText (global::Java.Lang.ICharSequence p0)
			{
				// First use resolves the ID against this class.
				if (id_bigText_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_bigText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "bigText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;");
				// The body text becomes a temporary local reference that is freed after the call.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __ret;
				// The threshold test picks a virtual call for a plain BigTextStyle and a
				// nonvirtual one for a managed subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (JNIEnv.CallObjectMethod  (Handle, id_bigText_Ljava_lang_CharSequence_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bigText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Frees the text temporary on both paths.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigTextStyle']/method[@name='bigText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle BigText (string p0)
			{
				// For BigText("Long body"), a Java.Lang.String is made, passed to the
				// ICharSequence overload, and disposed once that returns; null skips both the
				// creation and the Dispose.
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				// The call is virtual, so subclass overrides of the ICharSequence form also handle
				// string calls.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __result = BigText (jls_p0);
				if (jls_p0 != null)
					jls_p0.Dispose ();

				return __result;
			}


			/// <summary>
			/// Delegate cache for Java calls of setBigContentTitle on a managed BigTextStyle. It is
			/// separate from the BigPictureStyle field of the same name.
			/// </summary>
			static Delegate cb_setBigContentTitle_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			/// <summary>
			/// Creates that delegate on first request.
			/// </summary>
			static Delegate GetSetBigContentTitle_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setBigContentTitle_Ljava_lang_CharSequence_ == null)
					cb_setBigContentTitle_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBigContentTitle_Ljava_lang_CharSequence_);
				return cb_setBigContentTitle_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// Java's title handle is wrapped without ownership, and the style returned by the
			/// override goes back as a local reference.
			/// </summary>
			static IntPtr n_SetBigContentTitle_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __ret = __this.SetBigContentTitle (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// ID of setBigContentTitle whose signature returns BigTextStyle. It must be resolved
			/// on this class because that signature does not exist on the other styles.
			/// </summary>
			static IntPtr id_setBigContentTitle_Ljava_lang_CharSequence_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigTextStyle']/method[@name='setBigContentTitle' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setBigContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;", "GetSetBigContentTitle_Ljava_lang_CharSequence_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle SetBigContentTitle (global::Java.Lang.ICharSequence p0)
			{
				// Lookup happens once, against this class.
				if (id_setBigContentTitle_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setBigContentTitle_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setBigContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;");
				// The title temporary lives only for the call below.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __ret;
				// Virtual for a plain wrapper, nonvirtual against ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (JNIEnv.CallObjectMethod  (Handle, id_setBigContentTitle_Ljava_lang_CharSequence_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBigContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// The title temporary is released whichever path ran.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigTextStyle']/method[@name='setBigContentTitle' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle SetBigContentTitle (string p0)
			{
				// A null title stays null; any other string is wrapped in a Java string,
				// forwarded, and disposed.
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				// Forwarding through the virtual overload keeps managed overrides in effect.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __result = SetBigContentTitle (jls_p0);
				if (jls_p0 != null)
					jls_p0.Dispose ();

				return __result;
			}


			/// <summary>
			/// Delegate cache for Java calls of setSummaryText on a managed BigTextStyle.
			/// </summary>
			static Delegate cb_setSummaryText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the summary callback delegate on first use.
			/// </summary>
			static Delegate GetSetSummaryText_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setSummaryText_Ljava_lang_CharSequence_ == null)
					cb_setSummaryText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSummaryText_Ljava_lang_CharSequence_);
				return cb_setSummaryText_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// The incoming this and text handles are borrowed, not owned; the result is returned
			/// as a new local reference.
			/// </summary>
			static IntPtr n_SetSummaryText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __ret = __this.SetSummaryText (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// ID of setSummaryText whose signature returns BigTextStyle.
			/// </summary>
			static IntPtr id_setSummaryText_Ljava_lang_CharSequence_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigTextStyle']/method[@name='setSummaryText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setSummaryText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;", "GetSetSummaryText_Ljava_lang_CharSequence_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle SetSummaryText (global::Java.Lang.ICharSequence p0)
			{
				// Resolved once against the BigTextStyle class.
				if (id_setSummaryText_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setSummaryText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setSummaryText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;");
				// The summary becomes a temporary local reference for this call.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __ret;
				// Chooses a virtual or nonvirtual JNI call using the same threshold comparison as
				// the other members.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (JNIEnv.CallObjectMethod  (Handle, id_setSummaryText_Ljava_lang_CharSequence_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSummaryText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Frees the summary temporary after the call.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigTextStyle']/method[@name='setSummaryText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle SetSummaryText (string p0)
			{
				// Wraps a non-null string for the call and leaves null as null.
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				// Goes through the virtual ICharSequence overload, so overrides see the call.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __result = SetSummaryText (jls_p0);
				if (jls_p0 != null)
					jls_p0.Dispose ();

				return __result;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']"
		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Handle for the $Builder Java class, shared by every Builder wrapper and every cached
			/// method ID below.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolved by name on first read and stored in java_class_handle.
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// For managed subclasses, nonvirtual calls resolve Builder methods on this Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// A plain Builder matches this value, so its calls dispatch virtually in Java.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (NotificationCompat.Builder); }
			}

			/// <summary>
			/// Wraps an existing Java Builder, which is how the results of the chained setters
			/// become managed objects.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// ID of the Builder(Context) constructor, the only public Builder constructor declared
			/// here.
			/// </summary>
			static IntPtr id_ctor_Landroid_content_Context_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/constructor[@name='NotificationCompat.Builder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public Builder (global::Android.Content.Context p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already-bound Builder wrapper keeps its Java object.
				if (Handle != IntPtr.Zero)
					return;

				// A managed Builder subclass gets a Java object of its own peer class, constructed
				// with the same Context.
				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					// Completes the subclass's constructor with the Context argument.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
					return;
				}

				// The plain path resolves the Context constructor once.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				// Creates the Java Builder with the Context passed as its existing handle and
				// stores the returned reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the stored Handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
			}

			/// <summary>
			/// Delegate cache for Java calls of getNotification that reach a managed override of
			/// the Notification property.
			/// </summary>
			static Delegate cb_getNotification;
			/// <summary>
			/// Creates the delegate around n_GetNotification on first request.
			/// </summary>
			static Delegate GetGetNotificationHandler ()
			{
				if (cb_getNotification == null)
					cb_getNotification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotification);
				return cb_getNotification;
			}

			/// <summary>
			/// Reads the managed Notification property of the wrapped Builder and returns its value
			/// to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetNotification (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Notification);
			}

			/// <summary>
			/// Cached ID of getNotification. The Notification property carries an Obsolete
			/// attribute with the message "deprecated" and is a read-only property over this call.
			/// </summary>
			static IntPtr id_getNotification;
			[global::System.ObsoleteAttribute ("deprecated")]
			public virtual global::Android.App.Notification Notification {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='getNotification' and count(parameter)=0]"
				[Register ("getNotification", "()Landroid/app/Notification;", "GetGetNotificationHandler")]
				get {
					// Resolves getNotification on the Builder class once.
					if (id_getNotification == IntPtr.Zero)
						id_getNotification = JNIEnv.GetMethodID (class_ref, "getNotification", "()Landroid/app/Notification;");

					// A plain Builder reads virtually. A managed subclass reads Builder's own Java
					// getNotification nonvirtually, with its ID looked up again on each read.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallObjectMethod  (Handle, id_getNotification), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNotification", "()Landroid/app/Notification;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of addAction that reach a managed override.
			/// </summary>
			static Delegate cb_addAction_ILjava_lang_CharSequence_Landroid_app_PendingIntent_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the addAction callback delegate once; its type carries the int argument by
			/// value.
			/// </summary>
			static Delegate GetAddAction_ILjava_lang_CharSequence_Landroid_app_PendingIntent_Handler ()
			{
				if (cb_addAction_ILjava_lang_CharSequence_Landroid_app_PendingIntent_ == null)
					cb_addAction_ILjava_lang_CharSequence_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_AddAction_ILjava_lang_CharSequence_Landroid_app_PendingIntent_);
				return cb_addAction_ILjava_lang_CharSequence_Landroid_app_PendingIntent_;
			}

			/// <summary>
			/// The icon arrives as a plain int. The title and PendingIntent handles are borrowed
			/// and wrapped without ownership before the managed AddAction runs.
			/// </summary>
			static IntPtr n_AddAction_ILjava_lang_CharSequence_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Android.App.PendingIntent p2 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p2, JniHandleOwnership.DoNotTransfer);
				// The Builder returned by the override is passed back to Java as a new local
				// reference.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = __this.AddAction (p0, p1, p2);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of addAction(int, CharSequence, PendingIntent).
			/// </summary>
			static IntPtr id_addAction_ILjava_lang_CharSequence_Landroid_app_PendingIntent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='addAction' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='android.app.PendingIntent']]"
			[Register ("addAction", "(ILjava/lang/CharSequence;Landroid/app/PendingIntent;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetAddAction_ILjava_lang_CharSequence_Landroid_app_PendingIntent_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder AddAction (int p0, global::Java.Lang.ICharSequence p1, global::Android.App.PendingIntent p2)
			{
				// Looked up against the Builder class on first use.
				if (id_addAction_ILjava_lang_CharSequence_Landroid_app_PendingIntent_ == IntPtr.Zero)
					id_addAction_ILjava_lang_CharSequence_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "addAction", "(ILjava/lang/CharSequence;Landroid/app/PendingIntent;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// Only the title needs a temporary reference; the icon goes by value and the
				// PendingIntent as its existing handle.
				IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
				// The three arguments go in Java order. A plain Builder calls virtually and a
				// managed subclass calls Builder's Java method nonvirtually.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addAction_ILjava_lang_CharSequence_Landroid_app_PendingIntent_, new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addAction", "(ILjava/lang/CharSequence;Landroid/app/PendingIntent;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				// Frees the title temporary after the call.
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='addAction' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='android.app.PendingIntent']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder AddAction (int p0, string p1, global::Android.App.PendingIntent p2)
			{
				// For AddAction(icon, "Reply", intent), "Reply" is wrapped in a Java.Lang.String,
				// the virtual ICharSequence overload runs, and the temporary is disposed; a null
				// title skips the wrapping.
				global::Java.Lang.String jls_p1 = p1 == null ? null : new global::Java.Lang.String (p1);
				// The int and the PendingIntent pass through untouched.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __result = AddAction (p0, jls_p1, p2);
				if (jls_p1 != null)
					jls_p1.Dispose ();

				return __result;
			}


			/// <summary>
			/// Delegate cache for Java calls of build on a managed Builder subclass.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Creates the build callback delegate on its first request.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Runs the managed Build for the Java caller and returns the Notification as a new
			/// local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// ID of Builder.build(), distinct from Style's id_build although both have the same
			/// name and signature.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Landroid/app/Notification;", "GetBuildHandler")]
			public virtual global::Android.App.Notification Build ()
			{
				// Resolved against the Builder class once.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Landroid/app/Notification;");

				// Returns a Notification wrapper rather than the Builder, so this call ends a
				// setter chain; the wrapper takes over the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Landroid/app/Notification;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setAutoCancel.
			/// </summary>
			static Delegate cb_setAutoCancel_Z;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate on first use; the bool argument crosses the boundary by value.
			/// </summary>
			static Delegate GetSetAutoCancel_ZHandler ()
			{
				if (cb_setAutoCancel_Z == null)
					cb_setAutoCancel_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetAutoCancel_Z);
				return cb_setAutoCancel_Z;
			}

			/// <summary>
			/// The bool is passed straight to the managed override, and the returned Builder goes
			/// back to Java as a local reference.
			/// </summary>
			static IntPtr n_SetAutoCancel_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetAutoCancel (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setAutoCancel(boolean).
			/// </summary>
			static IntPtr id_setAutoCancel_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setAutoCancel' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutoCancel", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetAutoCancel_ZHandler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetAutoCancel (bool p0)
			{
				// First use resolves the ID on the Builder class.
				if (id_setAutoCancel_Z == IntPtr.Zero)
					id_setAutoCancel_Z = JNIEnv.GetMethodID (class_ref, "setAutoCancel", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// The bool travels by value in a JValue, so no reference cleanup follows; the
				// threshold test picks virtual or nonvirtual dispatch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setAutoCancel_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoCancel", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setContent with a RemoteViews.
			/// </summary>
			static Delegate cb_setContent_Landroid_widget_RemoteViews_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the setContent callback delegate lazily.
			/// </summary>
			static Delegate GetSetContent_Landroid_widget_RemoteViews_Handler ()
			{
				if (cb_setContent_Landroid_widget_RemoteViews_ == null)
					cb_setContent_Landroid_widget_RemoteViews_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContent_Landroid_widget_RemoteViews_);
				return cb_setContent_Landroid_widget_RemoteViews_;
			}

			/// <summary>
			/// The RemoteViews handle is borrowed and wrapped without ownership before the managed
			/// override runs.
			/// </summary>
			static IntPtr n_SetContent_Landroid_widget_RemoteViews_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Widget.RemoteViews p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.RemoteViews> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = __this.SetContent (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setContent(RemoteViews).
			/// </summary>
			static IntPtr id_setContent_Landroid_widget_RemoteViews_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setContent' and count(parameter)=1 and parameter[1][@type='android.widget.RemoteViews']]"
			[Register ("setContent", "(Landroid/widget/RemoteViews;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetContent_Landroid_widget_RemoteViews_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetContent (global::Android.Widget.RemoteViews p0)
			{
				// Resolved once against the Builder class.
				if (id_setContent_Landroid_widget_RemoteViews_ == IntPtr.Zero)
					id_setContent_Landroid_widget_RemoteViews_ = JNIEnv.GetMethodID (class_ref, "setContent", "(Landroid/widget/RemoteViews;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// The RemoteViews goes to Java as its existing handle, so nothing is released
				// afterwards.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setContent_Landroid_widget_RemoteViews_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContent", "(Landroid/widget/RemoteViews;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setContentInfo.
			/// </summary>
			static Delegate cb_setContentInfo_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the setContentInfo callback delegate on first request.
			/// </summary>
			static Delegate GetSetContentInfo_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setContentInfo_Ljava_lang_CharSequence_ == null)
					cb_setContentInfo_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentInfo_Ljava_lang_CharSequence_);
				return cb_setContentInfo_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// The CharSequence handle is wrapped as ICharSequence without ownership, and the
			/// result is returned as a new local reference.
			/// </summary>
			static IntPtr n_SetContentInfo_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = __this.SetContentInfo (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setContentInfo(CharSequence).
			/// </summary>
			static IntPtr id_setContentInfo_Ljava_lang_CharSequence_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setContentInfo' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setContentInfo", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetContentInfo_Ljava_lang_CharSequence_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetContentInfo (global::Java.Lang.ICharSequence p0)
			{
				// Looked up once on the Builder class.
				if (id_setContentInfo_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setContentInfo_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setContentInfo", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// The info text becomes a temporary local reference for the call.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
				// Virtual for a plain Builder, nonvirtual for a managed subclass, in both cases
				// passing the temporary text handle.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setContentInfo_Ljava_lang_CharSequence_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentInfo", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// The text temporary is freed after either branch.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setContentInfo' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetContentInfo (string p0)
			{
				// Wraps a non-null string in a Java string for the call; null is forwarded as
				// null.
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				// The call is virtual, so a subclass overriding the ICharSequence form handles
				// string input as well.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __result = SetContentInfo (jls_p0);
				if (jls_p0 != null)
					jls_p0.Dispose ();

				return __result;
			}


			/// <summary>
			/// Delegate cache for Java calls of setContentIntent.
			/// </summary>
			static Delegate cb_setContentIntent_Landroid_app_PendingIntent_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate for the content-intent callback once.
			/// </summary>
			static Delegate GetSetContentIntent_Landroid_app_PendingIntent_Handler ()
			{
				if (cb_setContentIntent_Landroid_app_PendingIntent_ == null)
					cb_setContentIntent_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentIntent_Landroid_app_PendingIntent_);
				return cb_setContentIntent_Landroid_app_PendingIntent_;
			}

			/// <summary>
			/// The PendingIntent handle is borrowed from the Java caller and wrapped without
			/// ownership.
			/// </summary>
			static IntPtr n_SetContentIntent_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.PendingIntent p0 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = __this.SetContentIntent (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setContentIntent(PendingIntent).
			/// </summary>
			static IntPtr id_setContentIntent_Landroid_app_PendingIntent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setContentIntent' and count(parameter)=1 and parameter[1][@type='android.app.PendingIntent']]"
			[Register ("setContentIntent", "(Landroid/app/PendingIntent;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetContentIntent_Landroid_app_PendingIntent_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetContentIntent (global::Android.App.PendingIntent p0)
			{
				// Resolved on the Builder class on first use.
				if (id_setContentIntent_Landroid_app_PendingIntent_ == IntPtr.Zero)
					id_setContentIntent_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "setContentIntent", "(Landroid/app/PendingIntent;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// The PendingIntent goes over as its own handle, with no temporary to delete.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setContentIntent_Landroid_app_PendingIntent_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentIntent", "(Landroid/app/PendingIntent;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setContentText.
			/// </summary>
			static Delegate cb_setContentText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the setContentText callback delegate.
			/// </summary>
			static Delegate GetSetContentText_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setContentText_Ljava_lang_CharSequence_ == null)
					cb_setContentText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentText_Ljava_lang_CharSequence_);
				return cb_setContentText_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// Wraps the incoming text without ownership and returns the managed result as a local
			/// reference.
			/// </summary>
			static IntPtr n_SetContentText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = __this.SetContentText (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setContentText(CharSequence).
			/// </summary>
			static IntPtr id_setContentText_Ljava_lang_CharSequence_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setContentText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setContentText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetContentText_Ljava_lang_CharSequence_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetContentText (global::Java.Lang.ICharSequence p0)
			{
				// Looked up on the Builder class once.
				if (id_setContentText_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setContentText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setContentText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// The content text is converted to a temporary local reference.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
				// Dispatch follows the threshold test, passing the temporary text handle.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setContentText_Ljava_lang_CharSequence_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Releases the text temporary after the call.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setContentText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetContentText (string p0)
			{
				// SetContentText("3 new messages") wraps the string, calls the ICharSequence
				// overload, and disposes the wrapper; SetContentText(null) forwards null.
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				// Routing through the virtual overload preserves subclass overrides.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __result = SetContentText (jls_p0);
				if (jls_p0 != null)
					jls_p0.Dispose ();

				return __result;
			}


			/// <summary>
			/// Delegate cache for Java calls of setContentTitle.
			/// </summary>
			static Delegate cb_setContentTitle_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the title callback delegate on first request.
			/// </summary>
			static Delegate GetSetContentTitle_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setContentTitle_Ljava_lang_CharSequence_ == null)
					cb_setContentTitle_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentTitle_Ljava_lang_CharSequence_);
				return cb_setContentTitle_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// The title handle is borrowed, wrapped as ICharSequence, and passed to the managed
			/// override.
			/// </summary>
			static IntPtr n_SetContentTitle_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = __this.SetContentTitle (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setContentTitle(CharSequence).
			/// </summary>
			static IntPtr id_setContentTitle_Ljava_lang_CharSequence_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setContentTitle' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetContentTitle_Ljava_lang_CharSequence_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetContentTitle (global::Java.Lang.ICharSequence p0)
			{
				// Resolved once against the Builder class.
				if (id_setContentTitle_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setContentTitle_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// The title becomes a temporary local reference that lasts only for this call.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
				// The threshold comparison decides between a virtual and a nonvirtual Java call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setContentTitle_Ljava_lang_CharSequence_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Frees the title temporary on both paths.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setContentTitle' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetContentTitle (string p0)
			{
				// A non-null title is wrapped as a Java string and disposed after the call; null
				// skips both steps.
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				// Delegates to the virtual CharSequence overload.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __result = SetContentTitle (jls_p0);
				if (jls_p0 != null)
					jls_p0.Dispose ();

				return __result;
			}


			/// <summary>
			/// Delegate cache for Java calls of setDefaults.
			/// </summary>
			static Delegate cb_setDefaults_I;
#pragma warning disable 0169
			/// <summary>
			/// Builds the setDefaults delegate once; the int argument is passed by value.
			/// </summary>
			static Delegate GetSetDefaults_IHandler ()
			{
				if (cb_setDefaults_I == null)
					cb_setDefaults_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetDefaults_I);
				return cb_setDefaults_I;
			}

			/// <summary>
			/// Forwards the int unchanged to the managed override and returns its Builder as a
			/// local reference.
			/// </summary>
			static IntPtr n_SetDefaults_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDefaults (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setDefaults(int).
			/// </summary>
			static IntPtr id_setDefaults_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setDefaults' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDefaults", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetDefaults_IHandler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetDefaults (int p0)
			{
				// Resolved on the Builder class on first use.
				if (id_setDefaults_I == IntPtr.Zero)
					id_setDefaults_I = JNIEnv.GetMethodID (class_ref, "setDefaults", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// The int goes to Java exactly as given; no flag values are checked or combined
				// here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setDefaults_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaults", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setDeleteIntent.
			/// </summary>
			static Delegate cb_setDeleteIntent_Landroid_app_PendingIntent_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the delete-intent callback delegate.
			/// </summary>
			static Delegate GetSetDeleteIntent_Landroid_app_PendingIntent_Handler ()
			{
				if (cb_setDeleteIntent_Landroid_app_PendingIntent_ == null)
					cb_setDeleteIntent_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDeleteIntent_Landroid_app_PendingIntent_);
				return cb_setDeleteIntent_Landroid_app_PendingIntent_;
			}

			/// <summary>
			/// The PendingIntent handle is wrapped without ownership before the managed override
			/// runs.
			/// </summary>
			static IntPtr n_SetDeleteIntent_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.PendingIntent p0 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = __this.SetDeleteIntent (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setDeleteIntent(PendingIntent).
			/// </summary>
			static IntPtr id_setDeleteIntent_Landroid_app_PendingIntent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setDeleteIntent' and count(parameter)=1 and parameter[1][@type='android.app.PendingIntent']]"
			[Register ("setDeleteIntent", "(Landroid/app/PendingIntent;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetDeleteIntent_Landroid_app_PendingIntent_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetDeleteIntent (global::Android.App.PendingIntent p0)
			{
				// Looked up once against the Builder class.
				if (id_setDeleteIntent_Landroid_app_PendingIntent_ == IntPtr.Zero)
					id_setDeleteIntent_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "setDeleteIntent", "(Landroid/app/PendingIntent;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// The PendingIntent is passed as its existing handle, so nothing needs releasing
				// afterwards.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setDeleteIntent_Landroid_app_PendingIntent_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeleteIntent", "(Landroid/app/PendingIntent;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setFullScreenIntent, which takes an object and a
			/// bool.
			/// </summary>
			static Delegate cb_setFullScreenIntent_Landroid_app_PendingIntent_Z;
#pragma warning disable 0169
			/// <summary>
			/// Creates the two-argument callback delegate on first request.
			/// </summary>
			static Delegate GetSetFullScreenIntent_Landroid_app_PendingIntent_ZHandler ()
			{
				if (cb_setFullScreenIntent_Landroid_app_PendingIntent_Z == null)
					cb_setFullScreenIntent_Landroid_app_PendingIntent_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_SetFullScreenIntent_Landroid_app_PendingIntent_Z);
				return cb_setFullScreenIntent_Landroid_app_PendingIntent_Z;
			}

			/// <summary>
			/// The intent is wrapped without ownership and the bool passes by value to the managed
			/// override.
			/// </summary>
			static IntPtr n_SetFullScreenIntent_Landroid_app_PendingIntent_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.PendingIntent p0 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = __this.SetFullScreenIntent (p0, p1);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setFullScreenIntent(PendingIntent, boolean).
			/// </summary>
			static IntPtr id_setFullScreenIntent_Landroid_app_PendingIntent_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setFullScreenIntent' and count(parameter)=2 and parameter[1][@type='android.app.PendingIntent'] and parameter[2][@type='boolean']]"
			[Register ("setFullScreenIntent", "(Landroid/app/PendingIntent;Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetFullScreenIntent_Landroid_app_PendingIntent_ZHandler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetFullScreenIntent (global::Android.App.PendingIntent p0, bool p1)
			{
				// Resolved on the Builder class once.
				if (id_setFullScreenIntent_Landroid_app_PendingIntent_Z == IntPtr.Zero)
					id_setFullScreenIntent_Landroid_app_PendingIntent_Z = JNIEnv.GetMethodID (class_ref, "setFullScreenIntent", "(Landroid/app/PendingIntent;Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// The intent handle and the bool go in signature order, with no temporary
				// reference to clean up.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setFullScreenIntent_Landroid_app_PendingIntent_Z, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFullScreenIntent", "(Landroid/app/PendingIntent;Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setLargeIcon.
			/// </summary>
			static Delegate cb_setLargeIcon_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the large-icon callback delegate lazily.
			/// </summary>
			static Delegate GetSetLargeIcon_Landroid_graphics_Bitmap_Handler ()
			{
				if (cb_setLargeIcon_Landroid_graphics_Bitmap_ == null)
					cb_setLargeIcon_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLargeIcon_Landroid_graphics_Bitmap_);
				return cb_setLargeIcon_Landroid_graphics_Bitmap_;
			}

			/// <summary>
			/// The Bitmap handle is borrowed from the Java caller and wrapped without ownership.
			/// </summary>
			static IntPtr n_SetLargeIcon_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = __this.SetLargeIcon (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setLargeIcon(Bitmap).
			/// </summary>
			static IntPtr id_setLargeIcon_Landroid_graphics_Bitmap_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setLargeIcon' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
			[Register ("setLargeIcon", "(Landroid/graphics/Bitmap;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetLargeIcon_Landroid_graphics_Bitmap_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetLargeIcon (global::Android.Graphics.Bitmap p0)
			{
				// First use looks the ID up on the Builder class.
				if (id_setLargeIcon_Landroid_graphics_Bitmap_ == IntPtr.Zero)
					id_setLargeIcon_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setLargeIcon", "(Landroid/graphics/Bitmap;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// The Bitmap travels as its own handle; this wrapper neither copies nor releases
				// it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setLargeIcon_Landroid_graphics_Bitmap_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLargeIcon", "(Landroid/graphics/Bitmap;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setLights, whose three ints cross by value.
			/// </summary>
			static Delegate cb_setLights_III;
#pragma warning disable 0169
			/// <summary>
			/// Creates the three-int callback delegate once.
			/// </summary>
			static Delegate GetSetLights_IIIHandler ()
			{
				if (cb_setLights_III == null)
					cb_setLights_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_SetLights_III);
				return cb_setLights_III;
			}

			/// <summary>
			/// Forwards the three ints in their original order to the managed override.
			/// </summary>
			static IntPtr n_SetLights_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetLights (p0, p1, p2));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setLights(int, int, int).
			/// </summary>
			static IntPtr id_setLights_III;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setLights' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("setLights", "(III)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetLights_IIIHandler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetLights (int p0, int p1, int p2)
			{
				// Resolved against the Builder class on first use.
				if (id_setLights_III == IntPtr.Zero)
					id_setLights_III = JNIEnv.GetMethodID (class_ref, "setLights", "(III)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// The ints are passed unchanged as p0, p1, p2; no range or combination checks are
				// made.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setLights_III, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLights", "(III)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setNumber.
			/// </summary>
			static Delegate cb_setNumber_I;
#pragma warning disable 0169
			/// <summary>
			/// Builds the setNumber delegate on first request.
			/// </summary>
			static Delegate GetSetNumber_IHandler ()
			{
				if (cb_setNumber_I == null)
					cb_setNumber_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetNumber_I);
				return cb_setNumber_I;
			}

			/// <summary>
			/// The int arrives by value and goes straight to the managed override.
			/// </summary>
			static IntPtr n_SetNumber_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetNumber (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setNumber(int).
			/// </summary>
			static IntPtr id_setNumber_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setNumber' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setNumber", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetNumber_IHandler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetNumber (int p0)
			{
				// Looked up once on the Builder class.
				if (id_setNumber_I == IntPtr.Zero)
					id_setNumber_I = JNIEnv.GetMethodID (class_ref, "setNumber", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// The int is forwarded as it is, including zero or negative values.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setNumber_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNumber", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setOngoing.
			/// </summary>
			static Delegate cb_setOngoing_Z;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the setOngoing delegate.
			/// </summary>
			static Delegate GetSetOngoing_ZHandler ()
			{
				if (cb_setOngoing_Z == null)
					cb_setOngoing_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetOngoing_Z);
				return cb_setOngoing_Z;
			}

			/// <summary>
			/// The bool passes through to the managed override, and the returned Builder goes back
			/// as a local reference.
			/// </summary>
			static IntPtr n_SetOngoing_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetOngoing (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setOngoing(boolean).
			/// </summary>
			static IntPtr id_setOngoing_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setOngoing' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setOngoing", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetOngoing_ZHandler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetOngoing (bool p0)
			{
				// Resolved on the Builder class on first use.
				if (id_setOngoing_Z == IntPtr.Zero)
					id_setOngoing_Z = JNIEnv.GetMethodID (class_ref, "setOngoing", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// The bool goes over by value; the usual threshold test picks the dispatch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setOngoing_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOngoing", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setOnlyAlertOnce.
			/// </summary>
			static Delegate cb_setOnlyAlertOnce_Z;
#pragma warning disable 0169
			/// <summary>
			/// Builds its callback delegate once.
			/// </summary>
			static Delegate GetSetOnlyAlertOnce_ZHandler ()
			{
				if (cb_setOnlyAlertOnce_Z == null)
					cb_setOnlyAlertOnce_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetOnlyAlertOnce_Z);
				return cb_setOnlyAlertOnce_Z;
			}

			/// <summary>
			/// Forwards the bool to the managed override and returns the Builder handle.
			/// </summary>
			static IntPtr n_SetOnlyAlertOnce_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetOnlyAlertOnce (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setOnlyAlertOnce(boolean).
			/// </summary>
			static IntPtr id_setOnlyAlertOnce_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setOnlyAlertOnce' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setOnlyAlertOnce", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetOnlyAlertOnce_ZHandler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetOnlyAlertOnce (bool p0)
			{
				// Looked up on the Builder class on the first call.
				if (id_setOnlyAlertOnce_Z == IntPtr.Zero)
					id_setOnlyAlertOnce_Z = JNIEnv.GetMethodID (class_ref, "setOnlyAlertOnce", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// The bool passes by value, so there is nothing to release after the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setOnlyAlertOnce_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnlyAlertOnce", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setPriority.
			/// </summary>
			static Delegate cb_setPriority_I;
#pragma warning disable 0169
			/// <summary>
			/// Creates the setPriority callback delegate lazily.
			/// </summary>
			static Delegate GetSetPriority_IHandler ()
			{
				if (cb_setPriority_I == null)
					cb_setPriority_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetPriority_I);
				return cb_setPriority_I;
			}

			/// <summary>
			/// Passes the int from Java to the managed override unchanged.
			/// </summary>
			static IntPtr n_SetPriority_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPriority (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// The Priority constants on the outer class run from PriorityMin -2 through
			/// PriorityLow -1, PriorityDefault 0 and PriorityHigh 1 to PriorityMax 2. SetPriority
			/// forwards its int unchanged, so nothing here checks it against that range.
			/// </summary>
			static IntPtr id_setPriority_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setPriority' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPriority", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetPriority_IHandler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetPriority (int p0)
			{
				// Resolves setPriority(int) on the Builder class once.
				if (id_setPriority_I == IntPtr.Zero)
					id_setPriority_I = JNIEnv.GetMethodID (class_ref, "setPriority", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// SetPriority(NotificationCompat.PriorityHigh) sends 1 to Java through a JValue; a
				// managed subclass reaches Builder's own Java method nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setPriority_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPriority", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setProgress (int, int, boolean).
			/// </summary>
			static Delegate cb_setProgress_IIZ;
#pragma warning disable 0169
			/// <summary>
			/// Builds the three-argument progress delegate once.
			/// </summary>
			static Delegate GetSetProgress_IIZHandler ()
			{
				if (cb_setProgress_IIZ == null)
					cb_setProgress_IIZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool, IntPtr>) n_SetProgress_IIZ);
				return cb_setProgress_IIZ;
			}

			/// <summary>
			/// The two ints and the bool are forwarded in order to the managed override.
			/// </summary>
			static IntPtr n_SetProgress_IIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetProgress (p0, p1, p2));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setProgress(int, int, boolean).
			/// </summary>
			static IntPtr id_setProgress_IIZ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setProgress' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
			[Register ("setProgress", "(IIZ)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetProgress_IIZHandler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetProgress (int p0, int p1, bool p2)
			{
				// Looked up on the Builder class on first use.
				if (id_setProgress_IIZ == IntPtr.Zero)
					id_setProgress_IIZ = JNIEnv.GetMethodID (class_ref, "setProgress", "(IIZ)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// All three values go by value in signature order; their relationship is not
				// checked here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setProgress_IIZ, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgress", "(IIZ)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of the one-int setSmallIcon.
			/// </summary>
			static Delegate cb_setSmallIcon_I;
#pragma warning disable 0169
			/// <summary>
			/// Creates that delegate on first request.
			/// </summary>
			static Delegate GetSetSmallIcon_IHandler ()
			{
				if (cb_setSmallIcon_I == null)
					cb_setSmallIcon_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetSmallIcon_I);
				return cb_setSmallIcon_I;
			}

			/// <summary>
			/// Forwards the single int to the managed one-argument overload.
			/// </summary>
			static IntPtr n_SetSmallIcon_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSmallIcon (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for setSmallIcon with signature (I). It is a separate field from the (II)
			/// overload because the two Java methods have different IDs.
			/// </summary>
			static IntPtr id_setSmallIcon_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setSmallIcon' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSmallIcon", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetSmallIcon_IHandler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetSmallIcon (int p0)
			{
				// Resolved once against the Builder class.
				if (id_setSmallIcon_I == IntPtr.Zero)
					id_setSmallIcon_I = JNIEnv.GetMethodID (class_ref, "setSmallIcon", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// The icon int passes unchanged; the threshold test chooses the dispatch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSmallIcon_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmallIcon", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of the two-int setSmallIcon.
			/// </summary>
			static Delegate cb_setSmallIcon_II;
#pragma warning disable 0169
			/// <summary>
			/// Creates the two-int callback delegate lazily.
			/// </summary>
			static Delegate GetSetSmallIcon_IIHandler ()
			{
				if (cb_setSmallIcon_II == null)
					cb_setSmallIcon_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_SetSmallIcon_II);
				return cb_setSmallIcon_II;
			}

			/// <summary>
			/// Forwards both ints to the managed two-argument overload.
			/// </summary>
			static IntPtr n_SetSmallIcon_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSmallIcon (p0, p1));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for setSmallIcon with signature (II), kept apart from the one-int
			/// overload.
			/// </summary>
			static IntPtr id_setSmallIcon_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setSmallIcon' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("setSmallIcon", "(II)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetSmallIcon_IIHandler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetSmallIcon (int p0, int p1)
			{
				// Resolved on the Builder class the first time this overload runs.
				if (id_setSmallIcon_II == IntPtr.Zero)
					id_setSmallIcon_II = JNIEnv.GetMethodID (class_ref, "setSmallIcon", "(II)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// Both ints go by value in order, with nothing to clean up.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSmallIcon_II, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmallIcon", "(II)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of the single-argument setSound.
			/// </summary>
			static Delegate cb_setSound_Landroid_net_Uri_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the Uri callback delegate on first request.
			/// </summary>
			static Delegate GetSetSound_Landroid_net_Uri_Handler ()
			{
				if (cb_setSound_Landroid_net_Uri_ == null)
					cb_setSound_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSound_Landroid_net_Uri_);
				return cb_setSound_Landroid_net_Uri_;
			}

			/// <summary>
			/// The Uri handle is borrowed from Java and wrapped without ownership.
			/// </summary>
			static IntPtr n_SetSound_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = __this.SetSound (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setSound(Uri), distinct from the (Uri, int) overload.
			/// </summary>
			static IntPtr id_setSound_Landroid_net_Uri_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setSound' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[Register ("setSound", "(Landroid/net/Uri;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetSound_Landroid_net_Uri_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetSound (global::Android.Net.Uri p0)
			{
				// Resolved once against the Builder class.
				if (id_setSound_Landroid_net_Uri_ == IntPtr.Zero)
					id_setSound_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setSound", "(Landroid/net/Uri;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// The Uri goes over as its existing handle; no temporary reference is made.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSound_Landroid_net_Uri_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSound", "(Landroid/net/Uri;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setSound with a Uri and an int.
			/// </summary>
			static Delegate cb_setSound_Landroid_net_Uri_I;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the two-argument sound delegate.
			/// </summary>
			static Delegate GetSetSound_Landroid_net_Uri_IHandler ()
			{
				if (cb_setSound_Landroid_net_Uri_I == null)
					cb_setSound_Landroid_net_Uri_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetSound_Landroid_net_Uri_I);
				return cb_setSound_Landroid_net_Uri_I;
			}

			/// <summary>
			/// Wraps the Uri without ownership and passes the int by value to the managed override.
			/// </summary>
			static IntPtr n_SetSound_Landroid_net_Uri_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = __this.SetSound (p0, p1);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setSound(Uri, int).
			/// </summary>
			static IntPtr id_setSound_Landroid_net_Uri_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setSound' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='int']]"
			[Register ("setSound", "(Landroid/net/Uri;I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetSound_Landroid_net_Uri_IHandler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetSound (global::Android.Net.Uri p0, int p1)
			{
				// Looked up on the Builder class on first use of this overload.
				if (id_setSound_Landroid_net_Uri_I == IntPtr.Zero)
					id_setSound_Landroid_net_Uri_I = JNIEnv.GetMethodID (class_ref, "setSound", "(Landroid/net/Uri;I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// The Uri handle and the int are passed in signature order.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSound_Landroid_net_Uri_I, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSound", "(Landroid/net/Uri;I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setStyle.
			/// </summary>
			static Delegate cb_setStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the setStyle callback delegate once.
			/// </summary>
			static Delegate GetSetStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_Handler ()
			{
				if (cb_setStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_ == null)
					cb_setStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_);
				return cb_setStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_;
			}

			/// <summary>
			/// The style handle is wrapped as Style without ownership. Because Style is abstract,
			/// the wrapper found or created is a concrete subtype.
			/// </summary>
			static IntPtr n_SetStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Style p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Style> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = __this.SetStyle (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setStyle, which takes a Style and returns a Builder.
			/// </summary>
			static IntPtr id_setStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setStyle' and count(parameter)=1 and parameter[1][@type='com.solnetra.support.v4.app.NotificationCompat.Style']]"
			[Register ("setStyle", "(Lcom/solnetra/support/v4/app/NotificationCompat$Style;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetStyle (global::Com.Solnetra.Support.V4.App.NotificationCompat.Style p0)
			{
				// Resolved against the Builder class once.
				if (id_setStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_ == IntPtr.Zero)
					id_setStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_ = JNIEnv.GetMethodID (class_ref, "setStyle", "(Lcom/solnetra/support/v4/app/NotificationCompat$Style;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// The style goes to Java as its own handle, so any of BigPictureStyle,
				// BigTextStyle or InboxStyle can be passed.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStyle", "(Lcom/solnetra/support/v4/app/NotificationCompat$Style;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setSubText.
			/// </summary>
			static Delegate cb_setSubText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the sub-text callback delegate lazily.
			/// </summary>
			static Delegate GetSetSubText_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setSubText_Ljava_lang_CharSequence_ == null)
					cb_setSubText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSubText_Ljava_lang_CharSequence_);
				return cb_setSubText_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// Borrows the text handle, wraps it as ICharSequence, and returns the override's
			/// Builder as a local reference.
			/// </summary>
			static IntPtr n_SetSubText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = __this.SetSubText (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setSubText(CharSequence).
			/// </summary>
			static IntPtr id_setSubText_Ljava_lang_CharSequence_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setSubText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setSubText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetSubText_Ljava_lang_CharSequence_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetSubText (global::Java.Lang.ICharSequence p0)
			{
				// Looked up once on the Builder class.
				if (id_setSubText_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setSubText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setSubText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// The sub-text becomes a temporary local reference for this call.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
				// The threshold test picks virtual or nonvirtual dispatch with the temporary
				// handle.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSubText_Ljava_lang_CharSequence_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSubText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Frees the sub-text temporary after either call.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setSubText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetSubText (string p0)
			{
				// A non-null string is wrapped for the call and disposed afterwards; null is
				// forwarded as null.
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				// Goes through the virtual ICharSequence overload.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __result = SetSubText (jls_p0);
				if (jls_p0 != null)
					jls_p0.Dispose ();

				return __result;
			}


			/// <summary>
			/// Delegate cache for Java calls of the one-argument setTicker.
			/// </summary>
			static Delegate cb_setTicker_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the ticker callback delegate on first request.
			/// </summary>
			static Delegate GetSetTicker_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setTicker_Ljava_lang_CharSequence_ == null)
					cb_setTicker_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTicker_Ljava_lang_CharSequence_);
				return cb_setTicker_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// The ticker text is wrapped without ownership before the managed override runs.
			/// </summary>
			static IntPtr n_SetTicker_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = __this.SetTicker (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setTicker(CharSequence), separate from the overload that also takes
			/// RemoteViews.
			/// </summary>
			static IntPtr id_setTicker_Ljava_lang_CharSequence_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setTicker' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setTicker", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetTicker_Ljava_lang_CharSequence_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetTicker (global::Java.Lang.ICharSequence p0)
			{
				// Resolved against the Builder class once.
				if (id_setTicker_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setTicker_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setTicker", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// The ticker text is converted to a temporary local reference.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
				// Dispatches virtually or nonvirtually with the temporary text handle.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTicker_Ljava_lang_CharSequence_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTicker", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Releases the ticker temporary.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setTicker' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetTicker (string p0)
			{
				// Wraps a non-null ticker string for the call; null passes through.
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				// Forwards to the virtual CharSequence overload.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __result = SetTicker (jls_p0);
				if (jls_p0 != null)
					jls_p0.Dispose ();

				return __result;
			}


			/// <summary>
			/// Delegate cache for Java calls of setTicker with text and RemoteViews.
			/// </summary>
			static Delegate cb_setTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the two-argument ticker delegate once.
			/// </summary>
			static Delegate GetSetTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_Handler ()
			{
				if (cb_setTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_ == null)
					cb_setTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_);
				return cb_setTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_;
			}

			/// <summary>
			/// Both incoming handles are borrowed and wrapped without ownership before the managed
			/// override runs.
			/// </summary>
			static IntPtr n_SetTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Widget.RemoteViews p1 = global::Java.Lang.Object.GetObject<global::Android.Widget.RemoteViews> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = __this.SetTicker (p0, p1);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setTicker(CharSequence, RemoteViews).
			/// </summary>
			static IntPtr id_setTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setTicker' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='android.widget.RemoteViews']]"
			[Register ("setTicker", "(Ljava/lang/CharSequence;Landroid/widget/RemoteViews;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetTicker (global::Java.Lang.ICharSequence p0, global::Android.Widget.RemoteViews p1)
			{
				// Looked up once against the Builder class.
				if (id_setTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_ == IntPtr.Zero)
					id_setTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_ = JNIEnv.GetMethodID (class_ref, "setTicker", "(Ljava/lang/CharSequence;Landroid/widget/RemoteViews;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// Only the text needs a temporary reference; the RemoteViews goes over as its
				// existing handle.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
				// Both arguments are passed in signature order on whichever path the threshold
				// test selects.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTicker", "(Ljava/lang/CharSequence;Landroid/widget/RemoteViews;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				// Frees the text temporary and leaves the RemoteViews untouched.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setTicker' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='android.widget.RemoteViews']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetTicker (string p0, global::Android.Widget.RemoteViews p1)
			{
				// Wraps a non-null text in a Java string, forwards it with p1 unchanged, then
				// disposes the wrapper.
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				// Routes through the virtual two-argument overload.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __result = SetTicker (jls_p0, p1);
				if (jls_p0 != null)
					jls_p0.Dispose ();

				return __result;
			}


			/// <summary>
			/// Delegate cache for Java calls of setUsesChronometer.
			/// </summary>
			static Delegate cb_setUsesChronometer_Z;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the chronometer callback delegate.
			/// </summary>
			static Delegate GetSetUsesChronometer_ZHandler ()
			{
				if (cb_setUsesChronometer_Z == null)
					cb_setUsesChronometer_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetUsesChronometer_Z);
				return cb_setUsesChronometer_Z;
			}

			/// <summary>
			/// The bool passes from Java to the managed override by value.
			/// </summary>
			static IntPtr n_SetUsesChronometer_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetUsesChronometer (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setUsesChronometer(boolean).
			/// </summary>
			static IntPtr id_setUsesChronometer_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setUsesChronometer' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUsesChronometer", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetUsesChronometer_ZHandler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetUsesChronometer (bool p0)
			{
				// Resolved on the Builder class on first use.
				if (id_setUsesChronometer_Z == IntPtr.Zero)
					id_setUsesChronometer_Z = JNIEnv.GetMethodID (class_ref, "setUsesChronometer", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// The bool travels by value; the usual threshold test selects the dispatch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setUsesChronometer_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUsesChronometer", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls of setVibrate, whose argument is a Java long array.
			/// </summary>
			static Delegate cb_setVibrate_arrayJ;
#pragma warning disable 0169
			/// <summary>
			/// Builds the array-taking callback delegate once.
			/// </summary>
			static Delegate GetSetVibrate_arrayJHandler ()
			{
				if (cb_setVibrate_arrayJ == null)
					cb_setVibrate_arrayJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetVibrate_arrayJ);
				return cb_setVibrate_arrayJ;
			}

			/// <summary>
			/// Copies the Java long array into a new managed long[] before calling the override.
			/// </summary>
			static IntPtr n_SetVibrate_arrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetArray copies the elements rather than wrapping them, so changes the override
				// makes land only in the managed copy until they are copied back.
				long[] p0 = (long[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (long));
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = __this.SetVibrate (p0);
				// After the override returns, a non-null array is copied back into the Java array,
				// so edits made in managed code become visible to the Java caller.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setVibrate(long[]).
			/// </summary>
			static IntPtr id_setVibrate_arrayJ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setVibrate' and count(parameter)=1 and parameter[1][@type='long[]']]"
			[Register ("setVibrate", "([J)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetVibrate_arrayJHandler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetVibrate (long[] p0)
			{
				// Looked up once against the Builder class.
				if (id_setVibrate_arrayJ == IntPtr.Zero)
					id_setVibrate_arrayJ = JNIEnv.GetMethodID (class_ref, "setVibrate", "([J)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// Copies p0 into a new Java long array; SetVibrate(new long[] {0, 200, 100, 200})
				// produces a four-element Java array with the same values.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
				// The Java array handle is passed on whichever path the threshold test picks.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setVibrate_arrayJ, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVibrate", "([J)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// When p0 is not null, any changes Java made to its array are copied back into the
				// managed array, and only then is the local array reference released.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					// The delete comes after the copy back because the copy reads from this
					// reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return __ret;
			}

			/// <summary>
			/// Delegate cache for Java calls of setWhen.
			/// </summary>
			static Delegate cb_setWhen_J;
#pragma warning disable 0169
			/// <summary>
			/// Creates the setWhen delegate on first request; the long argument crosses by value.
			/// </summary>
			static Delegate GetSetWhen_JHandler ()
			{
				if (cb_setWhen_J == null)
					cb_setWhen_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetWhen_J);
				return cb_setWhen_J;
			}

			/// <summary>
			/// Forwards the long to the managed override unchanged.
			/// </summary>
			static IntPtr n_SetWhen_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetWhen (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setWhen(long).
			/// </summary>
			static IntPtr id_setWhen_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setWhen' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setWhen", "(J)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetWhen_JHandler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetWhen (long p0)
			{
				// Resolved on the Builder class once.
				if (id_setWhen_J == IntPtr.Zero)
					id_setWhen_J = JNIEnv.GetMethodID (class_ref, "setWhen", "(J)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");

				// The long goes by value in a JValue; no unit or range is applied here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setWhen_J, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWhen", "(J)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.InboxStyle']"
		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$InboxStyle", DoNotGenerateAcw=true)]
		public class InboxStyle : global::Com.Solnetra.Support.V4.App.NotificationCompat.Style {

			/// <summary>
			/// Handle for the $InboxStyle Java class, cached via class_ref like the other styles.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The name lookup runs on the first read only.
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$InboxStyle", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls from managed InboxStyle subclasses resolve their methods on this
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Makes a plain InboxStyle dispatch virtually, both for its own members and for those
			/// inherited from Style.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (NotificationCompat.InboxStyle); }
			}

			/// <summary>
			/// Wraps an existing Java InboxStyle, such as one returned from addLine.
			/// </summary>
			protected InboxStyle (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// ID of InboxStyle's own no-argument constructor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.InboxStyle']/constructor[@name='NotificationCompat.InboxStyle' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public InboxStyle ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Leaves an already-bound wrapper as it is.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass creates its Java object from its own peer class.
				if (GetType () != typeof (InboxStyle)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The plain path resolves this class's ()V constructor once.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Starts the instance and hands the local reference to Handle.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// ID of the InboxStyle constructor that takes a Builder.
			/// </summary>
			static IntPtr id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.InboxStyle']/constructor[@name='NotificationCompat.InboxStyle' and count(parameter)=1 and parameter[1][@type='com.solnetra.support.v4.app.NotificationCompat.Builder']]"
			[Register (".ctor", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V", "")]
			public InboxStyle (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// A subclass forwards the Builder to its own peer class's matching constructor.
				if (GetType () != typeof (InboxStyle)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V", new JValue (p0));
					return;
				}

				// Caches the Builder constructor ID for plain construction.
				if (id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
					id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V");
				// Creates the instance with the Builder passed as its existing handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the constructor on the stored Handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, new JValue (p0));
			}

			/// <summary>
			/// Delegate cache for Java calls of addLine on a managed InboxStyle.
			/// </summary>
			static Delegate cb_addLine_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the addLine callback delegate once.
			/// </summary>
			static Delegate GetAddLine_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_addLine_Ljava_lang_CharSequence_ == null)
					cb_addLine_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddLine_Ljava_lang_CharSequence_);
				return cb_addLine_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// Borrows the line text handle, runs the managed AddLine, and returns the style as a
			/// local reference.
			/// </summary>
			static IntPtr n_AddLine_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle __ret = __this.AddLine (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of addLine(CharSequence), which returns the InboxStyle so calls can be
			/// chained.
			/// </summary>
			static IntPtr id_addLine_Ljava_lang_CharSequence_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.InboxStyle']/method[@name='addLine' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("addLine", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$InboxStyle;", "GetAddLine_Ljava_lang_CharSequence_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle AddLine (global::Java.Lang.ICharSequence p0)
			{
				// Resolved once against the InboxStyle class.
				if (id_addLine_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_addLine_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "addLine", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$InboxStyle;");
				// Each line's text is converted to a temporary local reference.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle __ret;
				// Dispatches virtually or nonvirtually with the text handle.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle> (JNIEnv.CallObjectMethod  (Handle, id_addLine_Ljava_lang_CharSequence_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addLine", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$InboxStyle;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Frees the line temporary after the call.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.InboxStyle']/method[@name='addLine' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle AddLine (string p0)
			{
				// AddLine("first") followed by AddLine("second") wraps, sends and disposes one
				// Java string per call; null is forwarded without wrapping.
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				// Goes through the virtual ICharSequence overload, so overrides apply.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle __result = AddLine (jls_p0);
				if (jls_p0 != null)
					jls_p0.Dispose ();

				return __result;
			}


			/// <summary>
			/// Delegate cache for Java calls of setBigContentTitle on a managed InboxStyle.
			/// </summary>
			static Delegate cb_setBigContentTitle_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			/// <summary>
			/// Creates that callback delegate on first request.
			/// </summary>
			static Delegate GetSetBigContentTitle_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setBigContentTitle_Ljava_lang_CharSequence_ == null)
					cb_setBigContentTitle_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBigContentTitle_Ljava_lang_CharSequence_);
				return cb_setBigContentTitle_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// Wraps the title without ownership and returns the override's style as a local
			/// reference.
			/// </summary>
			static IntPtr n_SetBigContentTitle_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle __ret = __this.SetBigContentTitle (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// ID of setBigContentTitle with the InboxStyle return type, resolved on this class
			/// because its signature differs from the other styles' versions.
			/// </summary>
			static IntPtr id_setBigContentTitle_Ljava_lang_CharSequence_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.InboxStyle']/method[@name='setBigContentTitle' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setBigContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$InboxStyle;", "GetSetBigContentTitle_Ljava_lang_CharSequence_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle SetBigContentTitle (global::Java.Lang.ICharSequence p0)
			{
				// Looked up once on first use.
				if (id_setBigContentTitle_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setBigContentTitle_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setBigContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$InboxStyle;");
				// The title becomes a temporary local reference.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle __ret;
				// The threshold test picks the dispatch.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle> (JNIEnv.CallObjectMethod  (Handle, id_setBigContentTitle_Ljava_lang_CharSequence_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBigContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$InboxStyle;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Frees the title temporary.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.InboxStyle']/method[@name='setBigContentTitle' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle SetBigContentTitle (string p0)
			{
				// Wraps a non-null title for the call and disposes it afterwards.
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				// Forwards to the virtual ICharSequence overload.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle __result = SetBigContentTitle (jls_p0);
				if (jls_p0 != null)
					jls_p0.Dispose ();

				return __result;
			}


			/// <summary>
			/// Delegate cache for Java calls of setSummaryText on a managed InboxStyle.
			/// </summary>
			static Delegate cb_setSummaryText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate lazily.
			/// </summary>
			static Delegate GetSetSummaryText_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setSummaryText_Ljava_lang_CharSequence_ == null)
					cb_setSummaryText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSummaryText_Ljava_lang_CharSequence_);
				return cb_setSummaryText_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// The summary handle is borrowed and wrapped before the managed override runs.
			/// </summary>
			static IntPtr n_SetSummaryText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle __ret = __this.SetSummaryText (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setSummaryText with the InboxStyle return type.
			/// </summary>
			static IntPtr id_setSummaryText_Ljava_lang_CharSequence_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.InboxStyle']/method[@name='setSummaryText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setSummaryText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$InboxStyle;", "GetSetSummaryText_Ljava_lang_CharSequence_Handler")]
			public virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle SetSummaryText (global::Java.Lang.ICharSequence p0)
			{
				// Resolved against the InboxStyle class once.
				if (id_setSummaryText_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setSummaryText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setSummaryText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$InboxStyle;");
				// Converts the summary to a temporary local reference.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle __ret;
				// Virtual for a plain wrapper, nonvirtual for a managed subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle> (JNIEnv.CallObjectMethod  (Handle, id_setSummaryText_Ljava_lang_CharSequence_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSummaryText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$InboxStyle;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Releases the summary temporary.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.InboxStyle']/method[@name='setSummaryText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle SetSummaryText (string p0)
			{
				// A null summary is forwarded as null; otherwise a Java string is created for the
				// call and disposed.
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				// Routes through the virtual overload.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.InboxStyle __result = SetSummaryText (jls_p0);
				if (jls_p0 != null)
					jls_p0.Dispose ();

				return __result;
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.support.v4.app']/interface[@name='NotificationCompat.NotificationCompatImpl']"
		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$NotificationCompatImpl", "", "Com.Solnetra.Support.V4.App.NotificationCompat/INotificationCompatImplInvoker")]
		public interface INotificationCompatImpl : global::Android.Runtime.IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/interface[@name='NotificationCompat.NotificationCompatImpl']/method[@name='build' and count(parameter)=1 and parameter[1][@type='com.solnetra.support.v4.app.NotificationCompat.Builder']]"
			[Register ("build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;", "GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler:Com.Solnetra.Support.V4.App.NotificationCompat/INotificationCompatImplInvoker, EltaTra")]
			global::Android.App.Notification Build (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0);

		}

		/// <summary>
		/// Concrete wrapper for Java objects known only as implementers of the
		/// NotificationCompatImpl interface. DoNotGenerateAcw=true marks it as binding an existing
		/// Java type that needs no Java peer of its own.
		/// </summary>
		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$NotificationCompatImpl", DoNotGenerateAcw=true)]
		internal class INotificationCompatImplInvoker : global::Java.Lang.Object, INotificationCompatImpl {

			/// <summary>
			/// Static reference to the interface's Java class, obtained once when this type is
			/// initialized and used only by Validate for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$NotificationCompatImpl");

			/// <summary>
			/// Per-instance reference to the wrapped object's actual runtime class. The constructor
			/// makes it global and Dispose deletes it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Finds or creates the managed view of a Java reference as INotificationCompatImpl,
			/// honouring the given ownership transfer.
			/// </summary>
			public static INotificationCompatImpl GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<INotificationCompatImpl> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, so a handle whose object does not
			/// implement the interface is rejected before the wrapper stores it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// On a mismatch, throws InvalidCastException naming the object's actual Java class
				// and the expected interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.solnetra.support.v4.app.NotificationCompat.NotificationCompatImpl"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field before base disposal, so a
			/// repeated Dispose finds zero and does not delete the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// After Validate passes, the wrapper takes the object's concrete class, promotes it to
			/// a global reference so it outlives the current JNI frame, and frees the temporary
			/// local reference.
			/// </summary>
			public INotificationCompatImplInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is kept only long enough to be
				// promoted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the concrete class of the wrapped object rather than a fixed class, so
			/// method lookups follow the real implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Reports the invoker type itself, so its own GetType() matches.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (INotificationCompatImplInvoker); }
			}

			/// <summary>
			/// Delegate cache for Java calls of build on managed implementations of the interface,
			/// named by the handler string on the interface's Build.
			/// </summary>
			static Delegate cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the build callback delegate on first request.
			/// </summary>
			static Delegate GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler ()
			{
				if (cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == null)
					cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_);
				return cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			}

			/// <summary>
			/// Java passes the implementer and a Builder. Both are wrapped without ownership, the
			/// managed Build runs, and its Notification is returned as a new local reference.
			/// </summary>
			static IntPtr n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The implementer is looked up through the interface type, so any managed class
				// implementing INotificationCompatImpl can receive the call.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.INotificationCompatImpl __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.INotificationCompatImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification __ret = __this.Build (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance rather than statically, because it is looked up
			/// against this instance's class_ref and each invoker may wrap a different concrete
			/// class.
			/// </summary>
			IntPtr id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			/// <summary>
			/// Always calls build virtually, with no threshold branch, so the call runs whichever
			/// Java class implements the interface; the Builder goes over as its existing handle.
			/// </summary>
			public global::Android.App.Notification Build (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
			{
				if (id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
					id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;");
				// The returned Notification reference is wrapped with TransferLocalRef, so the
				// result owns it.
				global::Android.App.Notification __ret = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallObjectMethod  (Handle, id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.NotificationCompatImplBase']"
		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$NotificationCompatImplBase", DoNotGenerateAcw=true)]
		public class NotificationCompatImplBase : global::Java.Lang.Object, INotificationCompatImpl {

			/// <summary>
			/// Handle for the NotificationCompatImplBase Java class, cached on first use.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The lookup result is stored in java_class_handle for later reads.
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$NotificationCompatImplBase", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual build calls from managed subclasses resolve against this class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// A plain wrapper of this class matches here and calls build virtually.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (NotificationCompat.NotificationCompatImplBase); }
			}

			/// <summary>
			/// The only constructor declared here wraps an existing Java reference, so instances
			/// come from Java objects that already exist.
			/// </summary>
			protected NotificationCompatImplBase (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate cache for Java calls of build that reach a managed override in a subclass
			/// of this class.
			/// </summary>
			static Delegate cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
#pragma warning disable 0169
			/// <summary>
			/// Creates that delegate once.
			/// </summary>
			static Delegate GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler ()
			{
				if (cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == null)
					cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_);
				return cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			}

			/// <summary>
			/// Wraps the Java this as this class and the Builder argument, both without ownership,
			/// runs Build, and returns the Notification as a local reference.
			/// </summary>
			static IntPtr n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification __ret = __this.Build (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of build(Builder), looked up against this class.
			/// </summary>
			static IntPtr id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.NotificationCompatImplBase']/method[@name='build' and count(parameter)=1 and parameter[1][@type='com.solnetra.support.v4.app.NotificationCompat.Builder']]"
			[Register ("build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;", "GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler")]
			public virtual global::Android.App.Notification Build (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
			{
				// Resolved on the first call.
				if (id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
					id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;");

				// A plain wrapper calls virtually; a managed subclass calls this class's Java
				// build nonvirtually, so its override is not re-entered.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallObjectMethod  (Handle, id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.NotificationCompatImplHoneycomb']"
		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$NotificationCompatImplHoneycomb", DoNotGenerateAcw=true)]
		public class NotificationCompatImplHoneycomb : global::Java.Lang.Object, INotificationCompatImpl {

			/// <summary>
			/// Handle for the NotificationCompatImplHoneycomb Java class, with the same cached
			/// lookup as the sibling implementation classes.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Stored in java_class_handle after the first lookup by name.
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$NotificationCompatImplHoneycomb", ref java_class_handle);
				}
			}

			/// <summary>
			/// Subclass nonvirtual calls resolve build on this Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Plain wrappers of this class match here and take the virtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (NotificationCompat.NotificationCompatImplHoneycomb); }
			}

			/// <summary>
			/// Like its siblings, this class declares only the constructor that wraps an existing
			/// reference.
			/// </summary>
			protected NotificationCompatImplHoneycomb (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate cache for Java-to-managed build calls on subclasses of this class.
			/// </summary>
			static Delegate cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate on first request.
			/// </summary>
			static Delegate GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler ()
			{
				if (cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == null)
					cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_);
				return cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			}

			/// <summary>
			/// Borrows both handles, runs the managed Build, and returns its Notification as a new
			/// local reference.
			/// </summary>
			static IntPtr n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplHoneycomb __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplHoneycomb> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification __ret = __this.Build (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// ID of build(Builder) on this class, cached separately from the sibling classes' IDs.
			/// </summary>
			static IntPtr id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.NotificationCompatImplHoneycomb']/method[@name='build' and count(parameter)=1 and parameter[1][@type='com.solnetra.support.v4.app.NotificationCompat.Builder']]"
			[Register ("build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;", "GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler")]
			public virtual global::Android.App.Notification Build (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
			{
				// Looked up once against this class.
				if (id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
					id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;");

				// The threshold test decides between virtual and nonvirtual dispatch; the Builder
				// passes as its existing handle.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallObjectMethod  (Handle, id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.NotificationCompatImplIceCreamSandwich']"
		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$NotificationCompatImplIceCreamSandwich", DoNotGenerateAcw=true)]
		public class NotificationCompatImplIceCreamSandwich : global::Java.Lang.Object, INotificationCompatImpl {

			/// <summary>
			/// Handle for the NotificationCompatImplIceCreamSandwich Java class, resolved once and
			/// then cached.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Lookup by name, kept in java_class_handle.
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$NotificationCompatImplIceCreamSandwich", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls from managed subclasses use this class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// A plain wrapper of this class matches and calls virtually.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (NotificationCompat.NotificationCompatImplIceCreamSandwich); }
			}

			/// <summary>
			/// Wraps an existing reference; this is the only constructor declared for the class.
			/// </summary>
			protected NotificationCompatImplIceCreamSandwich (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate cache for Java calls of build on managed subclasses of this class.
			/// </summary>
			static Delegate cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate lazily.
			/// </summary>
			static Delegate GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler ()
			{
				if (cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == null)
					cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_);
				return cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			}

			/// <summary>
			/// Wraps the implementer and Builder without ownership and returns the managed result
			/// as a local reference.
			/// </summary>
			static IntPtr n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplIceCreamSandwich __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplIceCreamSandwich> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification __ret = __this.Build (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of build(Builder) for this class.
			/// </summary>
			static IntPtr id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.NotificationCompatImplIceCreamSandwich']/method[@name='build' and count(parameter)=1 and parameter[1][@type='com.solnetra.support.v4.app.NotificationCompat.Builder']]"
			[Register ("build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;", "GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler")]
			public virtual global::Android.App.Notification Build (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
			{
				// Resolved on first use.
				if (id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
					id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;");

				// Virtual for plain wrappers, nonvirtual against this class for managed
				// subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallObjectMethod  (Handle, id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.NotificationCompatImplJellybean']"
		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$NotificationCompatImplJellybean", DoNotGenerateAcw=true)]
		public class NotificationCompatImplJellybean : global::Java.Lang.Object, INotificationCompatImpl {

			/// <summary>
			/// Handle for the NotificationCompatImplJellybean Java class, cached on first read.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The name lookup result is stored for reuse.
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$NotificationCompatImplJellybean", ref java_class_handle);
				}
			}

			/// <summary>
			/// Managed subclasses' nonvirtual calls resolve on this class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// A plain wrapper matches here and dispatches virtually.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (NotificationCompat.NotificationCompatImplJellybean); }
			}

			/// <summary>
			/// The only declared constructor; it wraps a Java object that already exists.
			/// </summary>
			protected NotificationCompatImplJellybean (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate cache for Java calls of build that reach a managed subclass of this class.
			/// </summary>
			static Delegate cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate once.
			/// </summary>
			static Delegate GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler ()
			{
				if (cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == null)
					cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_);
				return cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			}

			/// <summary>
			/// Borrows the Java this and the Builder, runs the managed Build, and returns its
			/// Notification as a local reference.
			/// </summary>
			static IntPtr n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplJellybean __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplJellybean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification __ret = __this.Build (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of build(Builder) on this class.
			/// </summary>
			static IntPtr id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.NotificationCompatImplJellybean']/method[@name='build' and count(parameter)=1 and parameter[1][@type='com.solnetra.support.v4.app.NotificationCompat.Builder']]"
			[Register ("build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;", "GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler")]
			public virtual global::Android.App.Notification Build (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
			{
				// Looked up once against this class.
				if (id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
					id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;");

				// Same threshold-based choice of dispatch as the sibling implementations.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallObjectMethod  (Handle, id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

		}

		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$Style", DoNotGenerateAcw=true)]
		internal class StyleInvoker : Style {

			/// <summary>
			/// Builds only from an existing reference and passes it to Style's handle constructor,
			/// so no Java object is created.
			/// </summary>
			public StyleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returning StyleInvoker makes GetType() equal ThresholdType for invoker instances, so
			/// the inherited Build and SetBuilder take the virtual JNI path and reach the real Java
			/// subclass. With Style's value they would call Style's own Java methods nonvirtually.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (StyleInvoker); }
			}
		}

	}
}
