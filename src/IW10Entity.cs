/*
 * Declares an empty interface with no members, which LESSONGROUP implements.
 */
using System.Data.Services.Common;
using System.Runtime.Serialization.Formatters.Binary;

namespace GaldaRex.Model
{
    public interface IW10Entity
    {

    }
}
