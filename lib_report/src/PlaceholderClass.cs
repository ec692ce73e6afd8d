/*
 * Declares an empty public class with no members in the report namespace.
 */
namespace lib_report2
{
    public class PlaceholderClass
    {
    }
}
