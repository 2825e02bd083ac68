/*
 * Holds two material names, a plain one and an XchangerSuite one, which the constructor sets once
 * because both fields are readonly.
 */
using ValmeDor.ViewModels;

namespace ValmeDor.MiddleTier
{
    internal class MaterialDto
    {
        internal readonly string MaterialName;
        internal readonly string XchangerSuiteMaterialName;

        public MaterialDto(string materialName, string xchangerSuiteMaterialName)
        {
            MaterialName = materialName;
            XchangerSuiteMaterialName = xchangerSuiteMaterialName;
        }
    }
}
