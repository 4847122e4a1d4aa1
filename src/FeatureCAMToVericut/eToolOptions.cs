/*
 * Three choices of tool data: position only, position and name, or ID only.
 */
namespace FeatureCAMToVericut
{
    public enum eToolOptions
    {
        eTO_PositionOnly = 0,
        /// <summary>
        /// Implicit values follow on from 0, so this member is 1 and eTO_IDOnly is 2.
        /// </summary>
        eTO_PositionAndName,
        eTO_IDOnly
    }
}
