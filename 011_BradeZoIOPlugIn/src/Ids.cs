/*
 * Holds the fixed GUIDs that identify each port strategy; the SeaDriver serial and USB ports share
 * SeaDriverId.
 */
using System;
namespace BradeZo.IOPlugIn
{
  #region Helper Class
  internal static class Ids
  {
    internal static readonly Guid SeaDriverId = new Guid("f98d95e2-9c6b-4151-81b3-a261066d9099");
    internal static readonly Guid ActisenseNgt1 = new Guid("fb74a277-cf86-40c8-b2d8-e4cc422d39a1");
    internal static readonly Guid TcpId = new Guid("56C8E626-FF02-4486-9D5D-A928B34F8001");
  }
  #endregion
}
