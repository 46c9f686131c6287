/*
 * An empty class with only a parameterless constructor and no members.
 */
namespace DORVEREN.Graph
{
    class SolidColorBrush
    {
        public SolidColorBrush() { }
    }
}
