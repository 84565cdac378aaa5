/*
 * Declares four issue categories; values count up from zero in order.
 */
namespace Pellenex.MassMotion {

public enum IssueCategory {
  INFORMATION = 0,
  WARNING,
  ERROR,
  DELETED_AGENT
}

}
