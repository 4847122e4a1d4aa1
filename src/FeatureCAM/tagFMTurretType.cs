/*
 * Numbers up to four turrets, so each member's value is its turret number minus one.
 */
using System.Runtime;
using System.Runtime.InteropServices;

namespace FeatureCAM
{
    [TypeIdentifier("a36fb69c-863c-4a65-84e2-221867b0d191", "FeatureCAM.tagFMTurretType")]
    public enum tagFMTurretType
    {
        eTT_TURRET1 = 0,
        eTT_TURRET2 = 1,
        eTT_TURRET3 = 2,
        eTT_TURRET4 = 3
    }
}
