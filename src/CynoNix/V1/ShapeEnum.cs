/*
 * Names the geometric shape kinds as protobuf enum values, with zero reserved as the invalid
 * default that an unset shape field decodes to.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CynoNix.V1 {

  #region Enums
  public enum ShapeEnum {
    [pbr::OriginalName("InvalidShape")] InvalidShape = 0,
    [pbr::OriginalName("BoxShape")] BoxShape = 1,
    [pbr::OriginalName("SphereShape")] SphereShape = 2,
    [pbr::OriginalName("EllipsoidShape")] EllipsoidShape = 3,
    /// <summary>
    /// Four is the highest number in use, so a new shape takes five.
    /// </summary>
    [pbr::OriginalName("PolygonShape")] PolygonShape = 4,
  }

  #endregion

}

#endregion Designer generated code
