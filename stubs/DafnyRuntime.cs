// A stand-in for the Dafny C# runtime's sequences, written from this program's calls.
using System.Numerics;

namespace Dafny {
  /// <summary>
  /// Joins elements with no separator for every T; the Dafny runtime brackets non-char sequences.
  /// </summary>
  public class Sequence<T> {
    readonly T[] elements;
    Sequence(T[] values) {
      this.elements = values;
    }
    public static readonly Sequence<T> Empty = new Sequence<T>(new T[0]);
    public static Sequence<T> FromElements(T[] values) {
      return new Sequence<T>(values);
    }
    public static Sequence<char> FromString(string s) {
      return new Sequence<char>(s.ToCharArray());
    }
    public int Length {
      get { return elements.Length; }
    }
    public T Select(BigInteger index) {
      return elements[(int)index];
    }
    public override string ToString() {
      return string.Concat(elements);
    }
  }
}
