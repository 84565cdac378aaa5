/*
 * Declares four movie quality levels; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum MovieQuality {
  LOW = 0,
  MEDIUM,
  HIGH,
  VERY_HIGH
}

}
