/*
 * Describes one IL opcode with its name, flow-control, operand and stack metadata. Each new
 * instance registers itself in a shared lookup table keyed by its encoding. Its Append methods
 * each call Instruction.Create with this opcode and one operand, so callers build instructions
 * directly from the opcode object.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace IlEmission
{
  [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
  public sealed class OpCodeInfo
  {
    public readonly string name;
    public readonly OpCode Code;
    public readonly FlowControl FlowControl;
    public readonly OpCodeType OpCodeType;
    public readonly OperandType OperandType;
    public readonly StackBehaviour StackBehaviourPop;
    public readonly StackBehaviour StackBehaviourPush;

    [System.Runtime.CompilerServices.SpecialName]
    public short ToInt16()
    {
      return (short)(ushort)Code;
    }

    /// <summary>
    /// Values up to and including 0x100 count as one byte; 0xFE01 gives 2.
    /// </summary>
    public int Size
    {
      get
      {
        return (((ushort)Code < 0x100) || ((ushort)Code == 0x100)) ? 1 : 2;
      }
    }

    internal OpCodeInfo(string name, OpCode code, FlowControl flowControl, OpCodeType opCodeType, OperandType operandType, StackBehaviour stackBehaviourPop, StackBehaviour stackBehaviourPush)
    {
      this.name = name;
      Code = code;
      FlowControl = flowControl;
      OpCodeType = opCodeType;
      OperandType = operandType;
      StackBehaviourPop = stackBehaviourPop;
      StackBehaviourPush = stackBehaviourPush;

      // Registers the instance in the one-byte or two-byte lookup table
      if (((ushort)code) >> 8 == 0)
      {
        // The table index is the low byte of the code. A later opcode with the same low byte
        // replaces the earlier entry.
        OpCodeTables.OneByteOpCodes[(byte)(ushort)code] = this;
      }
      else if (((ushort)code) >> 8 == 254)
      {
        // Only high byte 254 goes into the two-byte table; codes with any other non-zero high byte
        // are not registered.
        OpCodeTables.TwoByteOpCodes[(byte)(ushort)code] = this;
      }
    }

    public Instruction Append()
    {
      return Instruction.Create(this);
    }

    public Instruction AppendByte(byte value)
    {
      return Instruction.Create(this, value);
    }

    public Instruction AppendSByte(sbyte value)
    {
      return Instruction.Create(this, value);
    }

    public Instruction AppendInt32(int value)
    {
      return Instruction.Create(this, value);
    }

    public Instruction AppendInt64(long value)
    {
      return Instruction.Create(this, value);
    }

    public Instruction AppendSingle(float value)
    {
      return Instruction.Create(this, value);
    }

    public Instruction AppendDouble(double value)
    {
      return Instruction.Create(this, value);
    }

    public Instruction AppendString(string value)
    {
      return Instruction.Create(this, value);
    }

    public Instruction AppendTarget(Instruction target)
    {
      return Instruction.Create(this, target);
    }

    public Instruction AppendSwitchTargets(IList<Instruction> targets)
    {
      // The list is converted to an array before the instruction is created.
      return Instruction.Create(this, ListConverter.ToArray<Instruction>(targets));
    }

    public Instruction AppendConstant(ConstantToken a)
    {
      return Instruction.Create(this, a);
    }

    public Instruction AppendMemberReference(MemberReferenceWrapper a)
    {
      // The instruction stores the token from GetToken, not the wrapper itself.
      return Instruction.Create(this, a.GetToken());
    }

    public Instruction AppendLabel(Label a)
    {
      return Instruction.Create(this, a);
    }

    public Instruction AppendLocal(LocalVariable a)
    {
      return Instruction.Create(this, a);
    }

    public Instruction AppendParameter(Parameter a)
    {
      return Instruction.Create(this, a);
    }

    public Instruction AppendType(TypeReference a)
    {
      return Instruction.Create(this, a);
    }

    public Instruction AppendMethod(MethodReference a)
    {
      return Instruction.Create(this, a);
    }

    public Instruction AppendField(FieldDefinition a)
    {
      return Instruction.Create(this, a);
    }

    public Instruction AppendSignature(CallSiteSignature a)
    {
      return Instruction.Create(this, a);
    }

    public override string ToString()
    {
      // Returns the name given to the constructor.
      return name;
    }

    static OpCodeInfo()
    {
      // Validation runs once, on first use of the class; if it throws, that use and every later
      // one fail.
      LicenseManager.Validate(typeof(OpCodeInfo));
    }
  }
}
