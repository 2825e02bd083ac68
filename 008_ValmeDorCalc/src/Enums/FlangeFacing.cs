/*
 * Flange facing styles by position. RecessedFace, not RaisedFace, is 0 and the default, and NoFF
 * is last at 6.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum FlangeFacing
    {
        [Description("Recessed Face")]
        RecessedFace,

        [Description("Raised Face")]
        RaisedFace,

        [Description("Flat Face")]
        FlatFace,
        [Description("Flat Face With Full Face Gasket")]
        FlatFaceWithFullFaceGasket,
        [Description("Face To Face Raised")]
        FaceToFaceRaised,
        [Description("EHT")]
        EHT,
        [Description("No FF")]
        NoFF
    }
}
