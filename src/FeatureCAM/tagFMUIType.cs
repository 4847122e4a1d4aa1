/*
 * Bit flags for product options, matched to the COM type library by the TypeIdentifier scope and
 * name. Each member sets a different single bit, so options can be combined with a bitwise or and
 * tested with a bitwise and. For example, eUI_TURN | eUI_MILLTURN gives 4 + 1024 = 1028.
 */
using System.Runtime;
using System.Runtime.InteropServices;



namespace FeatureCAM
{
    [TypeIdentifier("a36fb69c-863c-4a65-84e2-221867b0d191", "FeatureCAM.tagFMUIType")]
    public enum tagFMUIType
    {
        /// <summary>
        /// Members are listed out of bit order. Bits 0 to 23 are each used once, and bit 25 is also
        /// used.
        /// </summary>
        eUI_25D             = 1 << 0,
        eUI_TURN            = 1 << 2,
        eUI_SOLIDM          = 1 << 3,
        eUI_5AXIS           = 1 << 9,
        eUI_MILLTURN        = 1 << 10,
        eUI_MACHSIM         = 1 << 16,
        eUI_5AXIS_SIMUL     = 1 << 19,
        eUI_ADVMILLTURN     = 1 << 17,
        eUI_WEDM            = 1 << 11,
        eUI_3DLITE		    = 1 << 4, 
        eUI_3D		        = 1 << 1, 
        eUI_CATIA_V5	    = 1 << 5, 
        eUI_STEP		    = 1 << 6, 
        eUI_TOMBSTONE	    = 1 << 7, 
        eUI_PROE		    = 1 << 8, 
        eUI_CATIA		    = 1 << 12,
        eUI_ADVMOD		    = 1 << 13,
        eUI_UNIG		    = 1 << 14,
        eUI_3DMID		    = 1 << 15, 
	    eUI_NETDB		    = 1 << 18, 
	    eUI_4AXIS_SIMUL	    = 1 << 20, 
	    eUI_VERICUT		    = 1 << 21, 
	    eUI_NCSIMUL		    = 1 << 22, 
	    eUI_PROBING		    = 1 << 23, 
        /// <summary>
        /// Bit 24 is not assigned to any member, and 1 &lt;&lt; 25 is 33554432.
        /// </summary>
        eUI_CAMPLETE		= 1 << 25,
    }
}
