/*
 * Declares seven classes, Logic and Lv_2 through Lv_64, each with nothing but an empty public
 * constructor, so any use of them rests on their AsmLSignAttribute alone.
 */
using Microsoft.AsmL.Runtime;

namespace nsHardwareDatatype {
  /// <summary>
  /// The attribute's TypeSpec names System.Char here, matching the char fields LOGIC_0 to LOGIC_Z
  /// that hold single logic values.
  /// </summary>
  [AsmLSignAttribute(NewKind="A", Modifier="|3`m<3=SP>`c`F`l`A", TypeSpec="GN<.System.Char>0", RealName="nsHardwareDatatype.Logic")]
  public class Logic {
    public Logic()
    {
    }
  }
}
namespace nsHardwareDatatype {
  /// <summary>
  /// Lv_2 and the wider Lv classes below name System.String in their TypeSpec; the signals that
  /// hold such vectors, like TxData and RxData, are plain strings of '0', '1' or 'X' characters.
  /// </summary>
  [AsmLSignAttribute(NewKind="A", Modifier="|3`m<2SP>`c`T`l`A", TypeSpec="GN<.System.String>0", RealName="nsHardwareDatatype.Lv_2")]
  public class Lv_2 {
    public Lv_2()
    {
    }
  }
}
namespace nsHardwareDatatype {
  [AsmLSignAttribute(NewKind="A", Modifier="|3`m<2SP>`c`T`l`A", TypeSpec="GN<.System.String>0", RealName="nsHardwareDatatype.Lv_4")]
  public class Lv_4 {
    public Lv_4()
    {
    }
  }
}
namespace nsHardwareDatatype {
  [AsmLSignAttribute(NewKind="A", Modifier="|3`m<2SP>`c`T`l`A", TypeSpec="GN<.System.String>0", RealName="nsHardwareDatatype.Lv_8")]
  public class Lv_8 {
    public Lv_8()
    {
    }
  }
}
namespace nsHardwareDatatype {
  [AsmLSignAttribute(NewKind="A", Modifier="|3`m<2SP>`c`T`l`A", TypeSpec="GN<.System.String>0", RealName="nsHardwareDatatype.Lv_16")]
  public class Lv_16 {
    public Lv_16()
    {
    }
  }
}
namespace nsHardwareDatatype {
  [AsmLSignAttribute(NewKind="A", Modifier="|3`m<2SP>`c`T`l`A", TypeSpec="GN<.System.String>0", RealName="nsHardwareDatatype.Lv_32")]
  public class Lv_32 {
    public Lv_32()
    {
    }
  }
}
namespace nsHardwareDatatype {
  [AsmLSignAttribute(NewKind="A", Modifier="|3`m<2SP>`c`T`l`A", TypeSpec="GN<.System.String>0", RealName="nsHardwareDatatype.Lv_64")]
  public class Lv_64 {
    public Lv_64()
    {
    }
  }
}
