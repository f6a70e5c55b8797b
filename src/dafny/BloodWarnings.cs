/*
 * Totals stored blood volume for each blood type and prints a low-stock flag for each type. Main
 * builds a fixed set of Blood units and passes them to GetBloodLevels. That method walks the
 * sequence once, adds each unit's volume to one of eight BloodTypeLevel accumulators, and returns
 * them in a fixed order. Main then prints each level's type, its total, and whether that total is
 * 3 or less. BloodType is a struct that wraps one of eight Base_BloodType subclasses and compares
 * them by subclass alone, while Blood and BloodTypeLevel are built in two steps: the parameterless
 * constructor first, then __ctor to set the real values.
 */
using System;
using System.Numerics;
using System.Collections;
public class __default {
  public __default() {
  }
  /// <summary>
  /// Produces exactly eight levels in the order AP, AN, BP, BN, ABP, ABN, OP, ON, whatever the
  /// input holds; an empty sequence gives all eight with total zero.
  /// </summary>
  public static void GetBloodLevels(Dafny.Sequence<Blood> units, out Dafny.Sequence<BloodTypeLevel> levels)
  {
    // The out parameter must be assigned before use, so it starts empty and is replaced at the
    // end.
    levels = Dafny.Sequence<BloodTypeLevel>.Empty;
    // Each accumulator needs both steps: the constructor leaves the type at its default, and
    // __ctor sets the real type and zeroes the total.
    BloodTypeLevel AP = new BloodTypeLevel();
    AP.__ctor(new BloodType(new BloodType_AP()));
    BloodTypeLevel AN = new BloodTypeLevel();
    AN.__ctor(new BloodType(new BloodType_AN()));
    BloodTypeLevel BP = new BloodTypeLevel();
    BP.__ctor(new BloodType(new BloodType_BP()));
    BloodTypeLevel BN = new BloodTypeLevel();
    BN.__ctor(new BloodType(new BloodType_BN()));
    BloodTypeLevel ABP = new BloodTypeLevel();
    ABP.__ctor(new BloodType(new BloodType_ABP()));
    BloodTypeLevel ABN = new BloodTypeLevel();
    ABN.__ctor(new BloodType(new BloodType_ABN()));
    BloodTypeLevel OP = new BloodTypeLevel();
    OP.__ctor(new BloodType(new BloodType_OP()));
    BloodTypeLevel ON = new BloodTypeLevel();
    ON.__ctor(new BloodType(new BloodType_ON()));
    BigInteger i;
    i = BigInteger.Zero;
    // The index is a BigInteger because Dafny sequences are indexed by unbounded integers; the
    // sequence length is widened to compare against it.
    while ((i) < (new BigInteger((units).Length))) {
      // Each test builds a fresh BloodType and relies on Equals comparing only the wrapped
      // subclass, so a unit of type AP with volume 3 adds 3 to AP and skips the rest of the chain.
      if (((units).Select(i)).blood__type.Equals(new BloodType(new BloodType_AP()))) {
        (AP).AddToTotal(((units).Select(i)).volume);
      } else if (((units).Select(i)).blood__type.Equals(new BloodType(new BloodType_AN()))) {
        (AN).AddToTotal(((units).Select(i)).volume);
      } else if (((units).Select(i)).blood__type.Equals(new BloodType(new BloodType_BP()))) {
        (BP).AddToTotal(((units).Select(i)).volume);
      } else if (((units).Select(i)).blood__type.Equals(new BloodType(new BloodType_BN()))) {
        (BN).AddToTotal(((units).Select(i)).volume);
      } else if (((units).Select(i)).blood__type.Equals(new BloodType(new BloodType_ABP()))) {
        (ABP).AddToTotal(((units).Select(i)).volume);
      } else if (((units).Select(i)).blood__type.Equals(new BloodType(new BloodType_ABN()))) {
        (ABN).AddToTotal(((units).Select(i)).volume);
      } else if (((units).Select(i)).blood__type.Equals(new BloodType(new BloodType_OP()))) {
        (OP).AddToTotal(((units).Select(i)).volume);
      } else if (((units).Select(i)).blood__type.Equals(new BloodType(new BloodType_ON()))) {
        (ON).AddToTotal(((units).Select(i)).volume);
      }
      // Advancing by one visits each unit exactly once, so a volume is never counted twice.
      i = (i) + (BigInteger.One);
    }
    // Levels that received no units stay in the result with total zero.
    levels = Dafny.Sequence<BloodTypeLevel>.FromElements(new BloodTypeLevel[]{AP, AN, BP, BN, ABP, ABN, OP, ON});
  }
  public static void Main()
  {
    Blood b1 = new Blood();
    // Argument order for __ctor is id, type, volume, suitability, use-by date, location, donor
    // name, donor email, ordered.
    b1.__ctor(new BigInteger(1), new BloodType(new BloodType_AP()), new BigInteger(3), true, new BigInteger(100), Dafny.Sequence<char>.FromString("Central Clinic"), Dafny.Sequence<char>.FromString("John Doe"), Dafny.Sequence<char>.FromString("donor01@mail.example"), false);
    Blood b2 = new Blood();
    b2.__ctor(new BigInteger(2), new BloodType(new BloodType_AN()), new BigInteger(3), true, new BigInteger(90), Dafny.Sequence<char>.FromString("Central Clinic"), Dafny.Sequence<char>.FromString("Steve Doe"), Dafny.Sequence<char>.FromString("donor02@mail.example"), false);
    Blood b3 = new Blood();
    b3.__ctor(new BigInteger(3), new BloodType(new BloodType_BN()), new BigInteger(2), true, new BigInteger(70), Dafny.Sequence<char>.FromString("Central Clinic"), Dafny.Sequence<char>.FromString("Kate Doe"), Dafny.Sequence<char>.FromString("donor03@mail.example"), false);
    Blood b4 = new Blood();
    b4.__ctor(new BigInteger(4), new BloodType(new BloodType_AP()), new BigInteger(8), true, new BigInteger(60), Dafny.Sequence<char>.FromString("Central Clinic"), Dafny.Sequence<char>.FromString("Kale Doe"), Dafny.Sequence<char>.FromString("donor04@mail.example"), false);
    Blood b5 = new Blood();
    b5.__ctor(new BigInteger(5), new BloodType(new BloodType_OP()), new BigInteger(3), true, new BigInteger(30), Dafny.Sequence<char>.FromString("Central Clinic"), Dafny.Sequence<char>.FromString("Peter Doe"), Dafny.Sequence<char>.FromString("donor05@mail.example"), false);
    Blood b6 = new Blood();
    b6.__ctor(new BigInteger(6), new BloodType(new BloodType_AP()), new BigInteger(10), true, new BigInteger(40), Dafny.Sequence<char>.FromString("Central Clinic"), Dafny.Sequence<char>.FromString("Parker Doe"), Dafny.Sequence<char>.FromString("donor06@mail.example"), false);
    Blood b7 = new Blood();
    b7.__ctor(new BigInteger(7), new BloodType(new BloodType_AN()), new BigInteger(5), true, new BigInteger(40), Dafny.Sequence<char>.FromString("Central Clinic"), Dafny.Sequence<char>.FromString("Paul Doe"), Dafny.Sequence<char>.FromString("donor07@mail.example"), false);
    Dafny.Sequence<Blood> units = Dafny.Sequence<Blood>.Empty;
    // Traced through GetBloodLevels, these units give AP 3+8+10=21, AN 3+5=8, BN 2, OP 3, and zero
    // for BP, ABP, ABN and ON.
    units = Dafny.Sequence<Blood>.FromElements(new Blood[]{b1, b2, b3, b4, b5, b6, b7});
    Dafny.Sequence<BloodTypeLevel> levels = Dafny.Sequence<BloodTypeLevel>.Empty;
    Dafny.Sequence<BloodTypeLevel> levelsOut;
    GetBloodLevels(units, out levelsOut);
    levels = levelsOut;
    BigInteger i;
    i = BigInteger.Zero;
    bool warnings;
    warnings = false;
    // One output line per level, in the order GetBloodLevels returns them.
    while ((i) < (new BigInteger((levels).Length))) {
      // The flag is reset on every pass so a warning from one type does not carry over to the
      // next.
      warnings = false;
      // The threshold is inclusive: OP with total 3 is flagged, while AN with 8 is not, so six of
      // the eight types print a warning for this data.
      if ((((levels).Select(i)).total) <= (new BigInteger(3))) {
        warnings = true;
      }
      // Writing the struct calls its ToString, which defers to the wrapped variant and prints text
      // such as BloodType.AP.
      System.Console.Write(((levels).Select(i)).blood__type);
      System.Console.Write(Dafny.Sequence<char>.FromString(" "));
      System.Console.Write(((levels).Select(i)).total);
      System.Console.Write(Dafny.Sequence<char>.FromString(" "));
      // A .NET bool prints as True or False.
      System.Console.Write(warnings);
      System.Console.Write(Dafny.Sequence<char>.FromString("\n"));
      i = (i) + (BigInteger.One);
    }
  }
}
/// <summary>
/// Common base for the eight variants; a BloodType struct holds one of them.
/// </summary>
public abstract class Base_BloodType {
  public Base_BloodType() { }
}
public class BloodType_AP : Base_BloodType {
  public BloodType_AP() : base() {
  }
  /// <summary>
  /// The variants carry no fields, so any two instances of the same subclass are equal and
  /// instances of different subclasses never are.
  /// </summary>
  public override bool Equals(object other) {
    var oth = other as BloodType_AP;
    return oth != null;
  }
  public override int GetHashCode() {
    // Every variant computes the same value, 5381*33+0 = 177573, so the hash cannot tell variants
    // apart and only Equals separates them.
    ulong hash = 5381;
    hash = ((hash << 5) + hash) + 0;
    return (int) hash;
  }
  public override string ToString() {
    string s = "BloodType.AP";
    return s;
  }
}
public class BloodType_AN : Base_BloodType {
  public BloodType_AN() : base() {
  }
  public override bool Equals(object other) {
    var oth = other as BloodType_AN;
    return oth != null;
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash) + 0;
    return (int) hash;
  }
  public override string ToString() {
    string s = "BloodType.AN";
    return s;
  }
}
public class BloodType_BP : Base_BloodType {
  public BloodType_BP() : base() {
  }
  public override bool Equals(object other) {
    var oth = other as BloodType_BP;
    return oth != null;
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash) + 0;
    return (int) hash;
  }
  public override string ToString() {
    string s = "BloodType.BP";
    return s;
  }
}
public class BloodType_BN : Base_BloodType {
  public BloodType_BN() : base() {
  }
  public override bool Equals(object other) {
    var oth = other as BloodType_BN;
    return oth != null;
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash) + 0;
    return (int) hash;
  }
  public override string ToString() {
    string s = "BloodType.BN";
    return s;
  }
}
public class BloodType_ABP : Base_BloodType {
  public BloodType_ABP() : base() {
  }
  public override bool Equals(object other) {
    var oth = other as BloodType_ABP;
    return oth != null;
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash) + 0;
    return (int) hash;
  }
  public override string ToString() {
    string s = "BloodType.ABP";
    return s;
  }
}
public class BloodType_ABN : Base_BloodType {
  public BloodType_ABN() : base() {
  }
  public override bool Equals(object other) {
    var oth = other as BloodType_ABN;
    return oth != null;
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash) + 0;
    return (int) hash;
  }
  public override string ToString() {
    string s = "BloodType.ABN";
    return s;
  }
}
public class BloodType_OP : Base_BloodType {
  public BloodType_OP() : base() {
  }
  public override bool Equals(object other) {
    var oth = other as BloodType_OP;
    return oth != null;
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash) + 0;
    return (int) hash;
  }
  public override string ToString() {
    string s = "BloodType.OP";
    return s;
  }
}
public class BloodType_ON : Base_BloodType {
  public BloodType_ON() : base() {
  }
  public override bool Equals(object other) {
    var oth = other as BloodType_ON;
    return oth != null;
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash) + 0;
    return (int) hash;
  }
  public override string ToString() {
    string s = "BloodType.ON";
    return s;
  }
}
public struct BloodType {
  /// <summary>
  /// Null when the struct was made with default(BloodType) rather than the constructor.
  /// </summary>
  Base_BloodType _d;
  /// <summary>
  /// Shared fallback variant, created on first use and reused afterwards.
  /// </summary>
  private static Base_BloodType theDefault;
  public BloodType(Base_BloodType d) {
    this._d = d;
  }
  public Base_BloodType _D {
    get {
      // A null variant is replaced by the shared default here, so every member reading _D treats a
      // defaulted BloodType as AP.
      if (_d == null) {
        _d = Default;
      }
      return _d;
    }
  }
  public static Base_BloodType Default {
    get {
      if (theDefault == null) {
        theDefault = new BloodType_AP();
      }
      return theDefault;
    }
  }
  public override bool Equals(object other) {
    // The check fails for a non-BloodType argument; otherwise the result comes from comparing the
    // two wrapped variants, so equality means the same subclass.
    return other is BloodType && _D.Equals(((BloodType)other)._D);
  }
  public override int GetHashCode() {
    return _D.GetHashCode();
  }
  public override string ToString() {
    return _D.ToString();
  }
  /// <summary>
  /// These tests go through _D, so a defaulted struct reports is_AP as true.
  /// </summary>
  public bool is_AP { get { return _D is BloodType_AP; } }
  public bool is_AN { get { return _D is BloodType_AN; } }
  public bool is_BP { get { return _D is BloodType_BP; } }
  public bool is_BN { get { return _D is BloodType_BN; } }
  public bool is_ABP { get { return _D is BloodType_ABP; } }
  public bool is_ABN { get { return _D is BloodType_ABN; } }
  public bool is_OP { get { return _D is BloodType_OP; } }
  public bool is_ON { get { return _D is BloodType_ON; } }
  /// <summary>
  /// Yields one value per variant in the same order GetBloodLevels uses for its levels.
  /// </summary>
  public static System.Collections.Generic.IEnumerable<BloodType> AllSingletonConstructors {
    get {
      yield return new BloodType(new BloodType_AP());
      yield return new BloodType(new BloodType_AN());
      yield return new BloodType(new BloodType_BP());
      yield return new BloodType(new BloodType_BN());
      yield return new BloodType(new BloodType_ABP());
      yield return new BloodType(new BloodType_ABN());
      yield return new BloodType(new BloodType_OP());
      yield return new BloodType(new BloodType_ON());
    }
  }
}
/// <summary>
/// A stored unit of blood with its type, volume, use-by date, location, donor details and two
/// status flags.
/// </summary>
public class Blood {
  public bool @suitability;
  public bool @ordered;
  public Blood() {
    this.blood__id = BigInteger.Zero;
    // Until __ctor runs, this type reads as AP through the struct's default, and suitability and
    // ordered stay false.
    this.blood__type = default(BloodType);
    this.volume = BigInteger.Zero;
    this.use__by__date = BigInteger.Zero;
    this.location = Dafny.Sequence<char>.Empty;
    this.donor__name = Dafny.Sequence<char>.Empty;
    this.donor__email = Dafny.Sequence<char>.Empty;
  }
  /// <summary>
  /// Must be called after the parameterless constructor to give the unit its real values.
  /// </summary>
  public void __ctor(BigInteger @id, BloodType @bloodType, BigInteger @volume, bool @suitability, BigInteger @useByDate, Dafny.Sequence<char> @location, Dafny.Sequence<char> @donorName, Dafny.Sequence<char> @donorEmail, bool @ordered)
  {
    (this).blood__id = @id;
    (this).blood__type = @bloodType;
    (this).volume = @volume;
    (this).@suitability = @suitability;
    (this).use__by__date = @useByDate;
    (this).location = @location;
    (this).donor__name = @donorName;
    (this).donor__email = @donorEmail;
    (this).@ordered = @ordered;
  }
  /// <summary>
  /// Sets only the ordered flag; volume and the level totals are not changed.
  /// </summary>
  public void OrderBlood()
  {
    (this).@ordered = true;
  }
  public BigInteger blood__id;
  public BloodType blood__type;
  public BigInteger volume;
  public BigInteger use__by__date;
  public Dafny.Sequence<char> location;
  public Dafny.Sequence<char> donor__name;
  public Dafny.Sequence<char> donor__email;
}
/// <summary>
/// Running volume total for a single blood type, filled by GetBloodLevels.
/// </summary>
public class BloodTypeLevel {
  public BloodTypeLevel() {
    this.blood__type = default(BloodType);
    this.total = BigInteger.Zero;
  }
  public void __ctor(BloodType @bloodType)
  {
    (this).blood__type = @bloodType;
    (this).total = BigInteger.Zero;
  }
  /// <summary>
  /// Adds the volume as given, with no check on its sign, so the total is simply the sum of every
  /// volume passed in.
  /// </summary>
  public void AddToTotal(BigInteger @volume)
  {
    (this).total = (this).total + (@volume);
  }
  public BloodType blood__type;
  public BigInteger total;
}
