/*
 * Declares two cordon directions, numbered zero and one in order.
 */
namespace Pellenex.MassMotion {

public enum CordonDirection {
  BIDIRECTIONAL = 0,
  UNIDIRECTIONAL
}

}
