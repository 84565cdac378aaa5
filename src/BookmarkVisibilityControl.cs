/*
 * Declares two bookmark visibility modes, numbered zero and one in order.
 */
namespace Pellenex.MassMotion {

public enum BookmarkVisibilityControl {
  SHOW_ALL_EXCEPT = 0,
  HIDE_ALL_EXCEPT
}

}
