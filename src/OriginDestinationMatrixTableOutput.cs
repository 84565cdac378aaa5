/*
 * Declares two matrix table outputs, numbered zero and one in order.
 */
namespace Pellenex.MassMotion {

public enum OriginDestinationMatrixTableOutput {
  MATRIX = 0,
  LIST
}

}
