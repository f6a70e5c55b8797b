/*
 * Tests the Dafny-generated blood-bank code by calling its entry points directly. The Main test
 * captures console output and compares the printed total and warning flag for each blood type. The
 * GetBloodLevels test checks per-type totals for a mixed list and for an empty sequence. The
 * OrderBlood test checks that the unit's ordered flag gets set. Unit builds a record that differs
 * only in type and volume, and Levels turns the returned levels into text.
 */
using System;
using System.IO;
using System.Numerics;
using Xunit;

public class BloodWarningsTests {
  /// <summary>
  /// Every other constructor argument is fixed, so tests can vary only blood type and volume.
  /// </summary>
  static Blood Unit(Base_BloodType t, int volume) {
    Blood b = new Blood();
    b.__ctor(new BigInteger(1), new BloodType(t), new BigInteger(volume), true, new BigInteger(10), Dafny.Sequence<char>.FromString("Central Clinic"), Dafny.Sequence<char>.FromString("Jane Doe"), Dafny.Sequence<char>.FromString("donor@mail.example"), false);
    return b;
  }

  static string Levels(Dafny.Sequence<Blood> units) {
    Dafny.Sequence<BloodTypeLevel> levels;
    __default.GetBloodLevels(units, out levels);
    string s = "";
    for (int i = 0; i < levels.Length; i++) {
      s += levels.Select(i).blood__type + " " + levels.Select(i).total + "\n";
    }
    return s;
  }

  [Fact]
  public void MainPrintsTotalsAndWarningsPerType() {
    TextWriter console = Console.Out;
    StringWriter output = new StringWriter();
    // Console output is redirected while Main runs and restored in finally, so a throwing Main
    // cannot leave later tests writing into this buffer.
    Console.SetOut(output);
    try {
      __default.Main();
    } finally {
      Console.SetOut(console);
    }
    Assert.Equal("BloodType.AP 21 False\nBloodType.AN 8 False\nBloodType.BP 0 True\nBloodType.BN 2 True\n" +
      "BloodType.ABP 0 True\nBloodType.ABN 0 True\nBloodType.OP 3 True\nBloodType.ON 0 True\n", output.ToString());
  }

  [Fact]
  public void GetBloodLevelsTotalsEachTypeInOrder() {
    Dafny.Sequence<Blood> units = Dafny.Sequence<Blood>.FromElements(new Blood[]{
      Unit(new BloodType_ON(), 6), Unit(new BloodType_BP(), 4), Unit(new BloodType_ABP(), 1),
      Unit(new BloodType_ABN(), 2), Unit(new BloodType_ON(), 5)});
    // Both ON units add up, 6 + 5 = 11, and every type is listed in enum order even when its total
    // is 0.
    Assert.Equal("BloodType.AP 0\nBloodType.AN 0\nBloodType.BP 4\nBloodType.BN 0\n" +
      "BloodType.ABP 1\nBloodType.ABN 2\nBloodType.OP 0\nBloodType.ON 11\n", Levels(units));
    // An empty input still yields all eight types, each with a total of 0.
    Assert.Equal("BloodType.AP 0\nBloodType.AN 0\nBloodType.BP 0\nBloodType.BN 0\n" +
      "BloodType.ABP 0\nBloodType.ABN 0\nBloodType.OP 0\nBloodType.ON 0\n", Levels(Dafny.Sequence<Blood>.Empty));
  }

  [Fact]
  public void OrderBloodMarksTheUnitOrdered() {
    Blood b = Unit(new BloodType_AP(), 3);
    Assert.False(b.@ordered);
    b.OrderBlood();
    Assert.True(b.@ordered);
  }
}
