/*
 * Form submit actions; Default and Post alias Create, and Put aliases Update.
 */
namespace GarmeRen.Enums;

public enum PostGenericFormAction
{
    Create,
    Update,
    Signature, Default = Create, Post = Create, Put = Update
}
