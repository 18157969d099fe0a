// Stand-in for LibUsefulDataStructure.dll, an outside library this machine lacks: the program only
// names the type BidirectionalLinkedList<T> (the parameter of one ModbusOperation constructor in
// src/Model/Action/ModbusOperations/ModbusOperation.PortAndSlave.cs, which does not keep it) and calls no member.

namespace LibUsefulDataStructure
{
    public class BidirectionalLinkedList<T>
    {
    }
}
