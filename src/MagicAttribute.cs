using System;

namespace DalleLin
{
    /// <summary>
    /// Marks a property for a property-change weaver. It is a plain marker: nothing here reads
    /// it, and the marked setters raise no PropertyChanged of their own.
    /// </summary>
    public class MagicAttribute : Attribute
    {
    }
}
