/*
 * Names a turret by spindle (main or sub) and side (upper or lower), numbered 0 through 3.
 */
using System.Runtime;
using System.Runtime.InteropServices;

namespace FeatureCAM
{
    [TypeIdentifier("a36fb69c-863c-4a65-84e2-221867b0d191", "FeatureCAM.tagFMTurretIDType")]
    public enum tagFMTurretIDType
    {
        eTIDT_MainUpper  = 0,
        eTIDT_MainLower  = 1,
        eTIDT_SubUpper   = 2,
        eTIDT_SubLower   = 3
    }
}
