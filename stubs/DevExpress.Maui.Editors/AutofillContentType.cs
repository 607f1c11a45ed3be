// Part of the DevExpress.Maui.Editors stand-in: what an editor's content is to Android's autofill, and the autofill hint of each
// (Android's hint names; none for None).
namespace DevExpress.Maui.Editors;

public enum AutofillContentType
{
    None,
    Name,
    EmailAddress,
    Phone,
    Username,
    Password,
    PostalAddress,
    PostalCode,
    BirthDate
}

public static class AutofillContentTypeExtensions
{
    public static string ToAutofillHints(AutofillContentType type) => type switch
    {
        AutofillContentType.Name => "name",
        AutofillContentType.EmailAddress => "emailAddress",
        AutofillContentType.Phone => "phone",
        AutofillContentType.Username => "username",
        AutofillContentType.Password => "password",
        AutofillContentType.PostalAddress => "postalAddress",
        AutofillContentType.PostalCode => "postalCode",
        AutofillContentType.BirthDate => "birthDateFull",
        _ => null
    };
}
