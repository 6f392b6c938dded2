/*
 * Defines internal attribute classes under the namespaces and names the C# compiler recognizes for
 * embedded, nullable, nullable-context and readonly markers, so they exist inside this assembly.
 */
namespace Microsoft.CodeAnalysis {
  internal sealed class EmbeddedAttribute : System.Attribute { }
}

namespace System.Runtime.CompilerServices {
  [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Event | System.AttributeTargets.Field | System.AttributeTargets.GenericParameter | System.AttributeTargets.Parameter | System.AttributeTargets.Property | System.AttributeTargets.ReturnValue, AllowMultiple = false, Inherited = false)]
  internal sealed partial class NullableAttribute : System.Attribute {
    /// <summary>
    /// Wraps the single flag in a one-element array so NullableFlags has the same array form
    /// whichever constructor runs.
    /// </summary>
    public NullableAttribute(byte b) {
      NullableFlags = new byte[] { b };
    }
    public NullableAttribute(byte[] b) {
      NullableFlags = b;
    }
  }

  [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Delegate | System.AttributeTargets.Interface | System.AttributeTargets.Method | System.AttributeTargets.Struct, AllowMultiple = false, Inherited = false)]
  internal sealed partial class NullableContextAttribute : System.Attribute {
    /// <summary>
    /// Stores one byte as Flag, unlike NullableAttribute, which keeps an array.
    /// </summary>
    public NullableContextAttribute(byte b) {
      Flag = b;
    }
  }

  internal sealed class IsReadOnlyAttribute : System.Attribute { }

}
