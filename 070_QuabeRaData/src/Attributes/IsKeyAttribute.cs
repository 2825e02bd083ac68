/*
 * Attribute with no properties or arguments, so it can only be present on a member or absent.
 */
namespace QuabeRa.Data.Attributes {
    using System;

    public class IsKeyAttribute : Attribute {
        public IsKeyAttribute() {
        }
    }
}
