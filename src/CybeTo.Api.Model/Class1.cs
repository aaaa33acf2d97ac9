/*
 * An empty public class with no members and no behaviour.
 */
namespace CybeTo.Api.Model
{
    public class Class1
    {
    }
}
