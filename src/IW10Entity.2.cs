using System.Linq;

namespace GaldaRex.Model
{
    /// <summary>
    /// Not for direct use. Compiler inherits interface implementation to result items for tvp structures defined in a SQL procedures.
    /// This allows us to use visualization and cloning (use it to extract some of the procedure parameters) concepts from the rest of the model code.
    /// </summary>
    public interface IW10Entity
    {
    }
}
