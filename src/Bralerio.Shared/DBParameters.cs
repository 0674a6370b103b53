using System.Collections.Generic;

namespace Bralerio.Shared
{
    /// <summary>
    /// Named values for a command: column name to value
    /// </summary>
    public class DBParameters : Dictionary<string, object>
    {
    }
}
