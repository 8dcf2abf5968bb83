/*
 * Declares managed views of three Java person sub-objects (organizations, places lived and URLs)
 * so C# code can read their fields through JNI. Each property getter has a Register attribute that
 * pairs a Java method name and its JNI signature with a connector string. That string names a
 * handler on the matching Invoker type in the GooglePlayServicesFroyo assembly. Most values come
 * in pairs of a boolean Has getter and a value getter, each bound to its own Java method, so
 * reading both takes two separate calls.
 */
namespace Android.Gms.Plus.Model.People {
    /// <summary>
    /// The dollar sign in the Java name marks Organizations as a type nested in Person. The third
    /// argument names the invoker class the binding runtime uses to wrap Java instances typed only
    /// as this interface. The empty second argument is the signature slot, which a type does not
    /// use.
    /// </summary>
    [global::Android.Runtime.Register ("com/google/android/gms/plus/model/people/Person$Organizations", "", "Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker")]
    public interface IPersonOrganizations : global::Android.Gms.Common.Data.IFreezable, global::Android.Runtime.IJavaObject {
        /// <summary>
        /// The JNI signature ()Z means a Java method with no arguments that returns boolean. The
        /// handler before the comma is looked up on the invoker type in the named assembly, so
        /// renaming either one breaks the binding.
        /// </summary>
        bool HasDepartment {
            [global::Android.Runtime.Register ("hasDepartment", "()Z", "GetHasDepartmentHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

        /// <summary>
        /// ()Ljava/lang/String; declares a Java String return, surfaced here as a managed string.
        /// HasDepartment is a separate Java call and is not derived from this value.
        /// </summary>
        string Department {
            [global::Android.Runtime.Register ("getDepartment", "()Ljava/lang/String;", "GetGetDepartmentHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

        bool HasDescription {
            [global::Android.Runtime.Register ("hasDescription", "()Z", "GetHasDescriptionHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

        string Description {
            [global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

        bool HasEndDate {
            [global::Android.Runtime.Register ("hasEndDate", "()Z", "GetHasEndDateHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

        string EndDate {
            [global::Android.Runtime.Register ("getEndDate", "()Ljava/lang/String;", "GetGetEndDateHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

        bool HasLocation {
            [global::Android.Runtime.Register ("hasLocation", "()Z", "GetHasLocationHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

        string Location {
            [global::Android.Runtime.Register ("getLocation", "()Ljava/lang/String;", "GetGetLocationHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

        bool HasName {
            [global::Android.Runtime.Register ("hasName", "()Z", "GetHasNameHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

        string Name {
            [global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

        /// <summary>
        /// Primary has both a presence flag and the value itself. The value is exposed as IsPrimary
        /// because its Java getter is isPrimary rather than getPrimary.
        /// </summary>
        bool HasPrimary {
            [global::Android.Runtime.Register ("hasPrimary", "()Z", "GetHasPrimaryHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

        bool IsPrimary {
            [global::Android.Runtime.Register ("isPrimary", "()Z", "GetIsPrimaryHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

        bool HasStartDate {
            [global::Android.Runtime.Register ("hasStartDate", "()Z", "GetHasStartDateHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

        string StartDate {
            [global::Android.Runtime.Register ("getStartDate", "()Ljava/lang/String;", "GetGetStartDateHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

        bool HasTitle {
            [global::Android.Runtime.Register ("hasTitle", "()Z", "GetHasTitleHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

        string Title {
            [global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

        bool HasType {
            [global::Android.Runtime.Register ("hasType", "()Z", "GetHasTypeHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

        int Type {
            [global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, GooglePlayServicesFroyo")]get;
        }

    }

    /// <summary>
    /// Uses the same nested-type pattern as Organizations to bind Person$PlacesLived, with its own
    /// invoker.
    /// </summary>
    [global::Android.Runtime.Register ("com/google/android/gms/plus/model/people/Person$PlacesLived", "", "Android.Gms.Plus.Model.People.IPersonPlacesLivedInvoker")]
    public interface IPersonPlacesLived : global::Android.Gms.Common.Data.IFreezable, global::Android.Runtime.IJavaObject {
        /// <summary>
        /// These getter names repeat names from IPersonOrganizations, but each connector points at
        /// IPersonPlacesLivedInvoker, so the two interfaces do not share handlers.
        /// </summary>
        bool HasPrimary {
            [global::Android.Runtime.Register ("hasPrimary", "()Z", "GetHasPrimaryHandler:Android.Gms.Plus.Model.People.IPersonPlacesLivedInvoker, GooglePlayServicesFroyo")]get;
        }

        bool HasValue {
            [global::Android.Runtime.Register ("hasValue", "()Z", "GetHasValueHandler:Android.Gms.Plus.Model.People.IPersonPlacesLivedInvoker, GooglePlayServicesFroyo")]get;
        }

        bool IsPrimary {
            [global::Android.Runtime.Register ("isPrimary", "()Z", "GetIsPrimaryHandler:Android.Gms.Plus.Model.People.IPersonPlacesLivedInvoker, GooglePlayServicesFroyo")]get;
        }

        string Value {
            [global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler:Android.Gms.Plus.Model.People.IPersonPlacesLivedInvoker, GooglePlayServicesFroyo")]get;
        }

    }

    /// <summary>
    /// Binds Person$Urls, whose members follow the same pairing of a Has getter with a value
    /// getter.
    /// </summary>
    [global::Android.Runtime.Register ("com/google/android/gms/plus/model/people/Person$Urls", "", "Android.Gms.Plus.Model.People.IPersonUrlsInvoker")]
    public interface IPersonUrls : global::Android.Gms.Common.Data.IFreezable, global::Android.Runtime.IJavaObject {
        bool HasLabel {
            [global::Android.Runtime.Register ("hasLabel", "()Z", "GetHasLabelHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, GooglePlayServicesFroyo")]get;
        }

        string Label {
            [global::Android.Runtime.Register ("getLabel", "()Ljava/lang/String;", "GetGetLabelHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, GooglePlayServicesFroyo")]get;
        }

        bool HasType {
            [global::Android.Runtime.Register ("hasType", "()Z", "GetHasTypeHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, GooglePlayServicesFroyo")]get;
        }

        /// <summary>
        /// Like the organization Type, this is a raw Java int.
        /// </summary>
        int Type {
            [global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, GooglePlayServicesFroyo")]get;
        }

        bool HasValue {
            [global::Android.Runtime.Register ("hasValue", "()Z", "GetHasValueHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, GooglePlayServicesFroyo")]get;
        }

        /// <summary>
        /// Bound to getValue with a String return. Its connector targets IPersonUrlsInvoker, so it
        /// stays separate from the PlacesLived Value even though the Java name and signature match.
        /// </summary>
        string Value {
            [global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, GooglePlayServicesFroyo")]get;
        }

    }
}
