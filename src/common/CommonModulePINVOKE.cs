/*
 * Native entry points in the evviriasdk library that delete Base and Progressive objects and
 * advance a progressive task; Progressive casts the int that Continue returns to its State.
 */
namespace evviria.common {

class CommonModulePINVOKE {
  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void delete_Base(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void delete_Progressive(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern int Progressive_Continue(global::System.Runtime.InteropServices.HandleRef jarg1);
}

}
