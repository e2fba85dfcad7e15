/*
 * Empty class whose only member is a parameterless constructor.
 */
namespace Ixmerex.CyrevoCore {
public class Main {
  public Main() {
  }
}
}
