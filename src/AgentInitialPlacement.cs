/*
 * Declares three initial placement modes; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum AgentInitialPlacement {
  ALONG_SPAWN_LINE = 0,
  ON_PORTAL_AREA,
  ON_FLOOR_AREA
}

}
