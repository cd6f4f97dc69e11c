/*
 * Holds a shared event-handler name constant and an enum that tells normal parameters from
 * text-blob ones.
 */
using System;

namespace CyvoLin.Components.Global
{
    public class ElfConst
    {
        // EventHandler constants
        public const string strSPHNDL_ALWAYSPROC = "alwaysproc";

        // SDAC Parameter types
        public enum ElfSDACParamType
        {
            Normal = 0,
            /// <summary>
            /// Takes the implicit value 1, one above Normal.
            /// </summary>
            TextBlob
        }

    }
    
}
