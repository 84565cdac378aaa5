/*
 * Declares two render types, numbered zero and one in declared order.
 */
namespace Pellenex.MassMotion {

public enum RenderType {
  SHADED = 0,
  WIREFRAME
}

}
