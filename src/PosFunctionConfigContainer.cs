using System;

namespace GaldaRex.Model
{
    /// <summary>
    /// Container to wrap PosFunctionConfig
    /// </summary>
    [Serializable]
    public class PosFunctionConfigContainer  
    {

        /// <summary>
        /// Marked [Serializable], so each PosFunctionConfig in the array must be serializable too.
        /// </summary>
        public PosFunctionConfig[] PosFunctions {get;set;}

     }
}
