using System;
using System.Numerics;
using System.Collections;
public class __default {
  public __default() {
  }
  public static void GetBloodLevels(Dafny.Sequence<Blood> s1, out Dafny.Sequence<BloodTypeLevel> s2)
  {
    s2 = Dafny.Sequence<BloodTypeLevel>.Empty;
    BloodTypeLevel _342_AP = null;
    BloodTypeLevel _343_nextAP = new BloodTypeLevel();
    _343_nextAP.__ctor(new BloodType(new BloodType_AP()));
    _342_AP = _343_nextAP;
    BloodTypeLevel _344_AN = null;
    BloodTypeLevel _345_nextAN = new BloodTypeLevel();
    _345_nextAN.__ctor(new BloodType(new BloodType_AN()));
    _344_AN = _345_nextAN;
    BloodTypeLevel _346_BP = null;
    BloodTypeLevel _347_nextBP = new BloodTypeLevel();
    _347_nextBP.__ctor(new BloodType(new BloodType_BP()));
    _346_BP = _347_nextBP;
    BloodTypeLevel _348_BN = null;
    BloodTypeLevel _349_nextBN = new BloodTypeLevel();
    _349_nextBN.__ctor(new BloodType(new BloodType_BN()));
    _348_BN = _349_nextBN;
    BloodTypeLevel _350_ABP = null;
    BloodTypeLevel _351_nextABP = new BloodTypeLevel();
    _351_nextABP.__ctor(new BloodType(new BloodType_ABP()));
    _350_ABP = _351_nextABP;
    BloodTypeLevel _352_ABN = null;
    BloodTypeLevel _353_nextABN = new BloodTypeLevel();
    _353_nextABN.__ctor(new BloodType(new BloodType_ABN()));
    _352_ABN = _353_nextABN;
    BloodTypeLevel _354_OP = null;
    BloodTypeLevel _355_nextOP = new BloodTypeLevel();
    _355_nextOP.__ctor(new BloodType(new BloodType_OP()));
    _354_OP = _355_nextOP;
    BloodTypeLevel _356_ON = null;
    BloodTypeLevel _357_nextON = new BloodTypeLevel();
    _357_nextON.__ctor(new BloodType(new BloodType_ON()));
    _356_ON = _357_nextON;
    BigInteger _358_i;
    _358_i = BigInteger.Zero;
    while ((_358_i) < (new BigInteger((s1).Length))) {
      if (((s1).Select(_358_i)).blood__type.Equals(new BloodType(new BloodType_AP()))) {
        (_342_AP).AddToTotal(((s1).Select(_358_i)).volume);
      } else if (((s1).Select(_358_i)).blood__type.Equals(new BloodType(new BloodType_AN()))) {
        (_344_AN).AddToTotal(((s1).Select(_358_i)).volume);
      } else if (((s1).Select(_358_i)).blood__type.Equals(new BloodType(new BloodType_BP()))) {
        (_346_BP).AddToTotal(((s1).Select(_358_i)).volume);
      } else if (((s1).Select(_358_i)).blood__type.Equals(new BloodType(new BloodType_BN()))) {
        (_348_BN).AddToTotal(((s1).Select(_358_i)).volume);
      } else if (((s1).Select(_358_i)).blood__type.Equals(new BloodType(new BloodType_ABP()))) {
        (_350_ABP).AddToTotal(((s1).Select(_358_i)).volume);
      } else if (((s1).Select(_358_i)).blood__type.Equals(new BloodType(new BloodType_ABN()))) {
        (_352_ABN).AddToTotal(((s1).Select(_358_i)).volume);
      } else if (((s1).Select(_358_i)).blood__type.Equals(new BloodType(new BloodType_OP()))) {
        (_354_OP).AddToTotal(((s1).Select(_358_i)).volume);
      } else if (((s1).Select(_358_i)).blood__type.Equals(new BloodType(new BloodType_ON()))) {
        (_356_ON).AddToTotal(((s1).Select(_358_i)).volume);
      }
      _358_i = (_358_i) + (BigInteger.One);
    }
    s2 = Dafny.Sequence<BloodTypeLevel>.FromElements(new BloodTypeLevel[]{_342_AP, _344_AN, _346_BP, _348_BN, _350_ABP, _352_ABN, _354_OP, _356_ON});
  }
  public static void Main()
  {
    Blood _359_b1 = null;
    Blood _360_cNext1 = new Blood();
    _360_cNext1.__ctor(new BigInteger(1), new BloodType(new BloodType_AP()), new BigInteger(3), true, new BigInteger(100), Dafny.Sequence<char>.FromString("Central Clinic"), Dafny.Sequence<char>.FromString("John Doe"), Dafny.Sequence<char>.FromString("donor01@mail.example"), false);
    _359_b1 = _360_cNext1;
    Blood _361_b2 = null;
    Blood _362_cNext2 = new Blood();
    _362_cNext2.__ctor(new BigInteger(2), new BloodType(new BloodType_AN()), new BigInteger(3), true, new BigInteger(90), Dafny.Sequence<char>.FromString("Central Clinic"), Dafny.Sequence<char>.FromString("Steve Doe"), Dafny.Sequence<char>.FromString("donor02@mail.example"), false);
    _361_b2 = _362_cNext2;
    Blood _363_b3 = null;
    Blood _364_cNext3 = new Blood();
    _364_cNext3.__ctor(new BigInteger(3), new BloodType(new BloodType_BN()), new BigInteger(2), true, new BigInteger(70), Dafny.Sequence<char>.FromString("Central Clinic"), Dafny.Sequence<char>.FromString("Kate Doe"), Dafny.Sequence<char>.FromString("donor03@mail.example"), false);
    _363_b3 = _364_cNext3;
    Blood _365_b4 = null;
    Blood _366_cNext4 = new Blood();
    _366_cNext4.__ctor(new BigInteger(4), new BloodType(new BloodType_AP()), new BigInteger(8), true, new BigInteger(60), Dafny.Sequence<char>.FromString("Central Clinic"), Dafny.Sequence<char>.FromString("Kale Doe"), Dafny.Sequence<char>.FromString("donor04@mail.example"), false);
    _365_b4 = _366_cNext4;
    Blood _367_b5 = null;
    Blood _368_cNext5 = new Blood();
    _368_cNext5.__ctor(new BigInteger(5), new BloodType(new BloodType_OP()), new BigInteger(3), true, new BigInteger(30), Dafny.Sequence<char>.FromString("Central Clinic"), Dafny.Sequence<char>.FromString("Peter Doe"), Dafny.Sequence<char>.FromString("donor05@mail.example"), false);
    _367_b5 = _368_cNext5;
    Blood _369_b6 = null;
    Blood _370_cNext6 = new Blood();
    _370_cNext6.__ctor(new BigInteger(6), new BloodType(new BloodType_AP()), new BigInteger(10), true, new BigInteger(40), Dafny.Sequence<char>.FromString("Central Clinic"), Dafny.Sequence<char>.FromString("Parker Doe"), Dafny.Sequence<char>.FromString("donor06@mail.example"), false);
    _369_b6 = _370_cNext6;
    Blood _371_b7 = null;
    Blood _372_cNext7 = new Blood();
    _372_cNext7.__ctor(new BigInteger(7), new BloodType(new BloodType_AN()), new BigInteger(5), true, new BigInteger(40), Dafny.Sequence<char>.FromString("Central Clinic"), Dafny.Sequence<char>.FromString("Paul Doe"), Dafny.Sequence<char>.FromString("donor07@mail.example"), false);
    _371_b7 = _372_cNext7;
    Dafny.Sequence<Blood> _373_b = Dafny.Sequence<Blood>.Empty;
    _373_b = Dafny.Sequence<Blood>.FromElements(new Blood[]{_359_b1, _361_b2, _363_b3, _365_b4, _367_b5, _369_b6, _371_b7});
    Dafny.Sequence<BloodTypeLevel> _374_l = Dafny.Sequence<BloodTypeLevel>.Empty;
    Dafny.Sequence<BloodTypeLevel> _out33;
    GetBloodLevels(_373_b, out _out33);
    _374_l = _out33;
    BigInteger _375_i;
    _375_i = BigInteger.Zero;
    bool _376_warnings;
    _376_warnings = false;
    while ((_375_i) < (new BigInteger((_374_l).Length))) {
      _376_warnings = false;
      if ((((_374_l).Select(_375_i)).total) <= (new BigInteger(3))) {
        _376_warnings = true;
      }
      System.Console.Write((object)((_374_l).Select(_375_i)).blood__type);
      System.Console.Write((object)Dafny.Sequence<char>.FromString(" "));
      System.Console.Write((object)((_374_l).Select(_375_i)).total);
      System.Console.Write((object)Dafny.Sequence<char>.FromString(" "));
      System.Console.Write(_376_warnings);
      System.Console.Write((object)Dafny.Sequence<char>.FromString("\n"));
      _375_i = (_375_i) + (BigInteger.One);
    }
  }
}
public abstract class Base_BloodType {
  public Base_BloodType() { }
}
public class BloodType_AP : Base_BloodType {
  public BloodType_AP() : base() {
  }
  public override bool Equals(object other) {
    var oth = other as BloodType_AP;
    return oth != null;
  }
  public override int GetHashCode() {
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
  Base_BloodType _d;
  private static Base_BloodType theDefault;
  public BloodType(Base_BloodType d) {
    this._d = d;
  }
  public Base_BloodType _D {
    get {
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
    return other is BloodType && _D.Equals(((BloodType)other)._D);
  }
  public override int GetHashCode() {
    return _D.GetHashCode();
  }
  public override string ToString() {
    return _D.ToString();
  }
  public bool is_AP { get { return _D is BloodType_AP; } }
  public bool is_AN { get { return _D is BloodType_AN; } }
  public bool is_BP { get { return _D is BloodType_BP; } }
  public bool is_BN { get { return _D is BloodType_BN; } }
  public bool is_ABP { get { return _D is BloodType_ABP; } }
  public bool is_ABN { get { return _D is BloodType_ABN; } }
  public bool is_OP { get { return _D is BloodType_OP; } }
  public bool is_ON { get { return _D is BloodType_ON; } }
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
public class Blood {
  public bool @suitablity;
  public bool @ordered;
  public Blood() {
    this.blood__id = BigInteger.Zero;
    this.blood__type = default(BloodType);
    this.volume = BigInteger.Zero;
    this.use__by__date = BigInteger.Zero;
    this.location = Dafny.Sequence<char>.Empty;
    this.donor__name = Dafny.Sequence<char>.Empty;
    this.donor__email = Dafny.Sequence<char>.Empty;
  }
  public void __ctor(BigInteger @id, BloodType @b, BigInteger @v, bool @s, BigInteger @u, Dafny.Sequence<char> @l, Dafny.Sequence<char> @dn, Dafny.Sequence<char> @de, bool @o)
  {
    (this).blood__id = @id;
    (this).blood__type = @b;
    (this).volume = @v;
    (this).@suitablity = @s;
    (this).use__by__date = @u;
    (this).location = @l;
    (this).donor__name = @dn;
    (this).donor__email = @de;
    (this).@ordered = @o;
  }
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
public class BloodTypeLevel {
  public BloodTypeLevel() {
    this.blood__type = default(BloodType);
    this.total = BigInteger.Zero;
  }
  public void __ctor(BloodType @b)
  {
    (this).blood__type = @b;
    (this).total = new BigInteger(0);
  }
  public void AddToTotal(BigInteger @v)
  {
    (this).total = (this).total + (@v);
  }
  public BloodType blood__type;
  public BigInteger total;
}
