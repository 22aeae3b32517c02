// Stands in for the AltaControls library: NumericPadControl imports AltaControls.Extensions
// without using a type from it. A namespace exists in an assembly only through a type.
namespace AltaControls.Extensions { internal static class Imported { } }
