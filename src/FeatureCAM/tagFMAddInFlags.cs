/*
 * Connect and disconnect reasons: OnConnect and OnDisConnect receive them as ints and cast them to
 * this enum.
 */
namespace FeatureCAM
{
    [System.Runtime.InteropServices.TypeIdentifier("a36fb69c-863c-4a65-84e2-221867b0d191", "FeatureCAM.tagFMAddInFlags")]
    public enum tagFMAddInFlags
    {
        eAIF_ConnectProgramStart = 1,
        eAIF_ConnectUserLoad = 2,
        eAIF_DisConnectProgramExit = 3,
        eAIF_DisConnectUserUnLoad = 4
    }
}
