using System;
using System.Collections.Generic;

namespace Aurora_Manager_TL
{
    /// <summary>
    /// The inverters found on the bus, in the order their replies arrived.
    /// </summary>
    public class Inverters
    {
        private List<Inverter> _List = new List<Inverter>();

        public Inverters(bool isRack)
        {
        }

        public Inverter this[int index]
        {
            get
            {
                return _List[index];
            }
        }

        public int Count
        {
            get
            {
                return _List.Count;
            }
        }

        /// <summary>
        /// The inverter added last; throws on an empty list.
        /// </summary>
        public Inverter LastInverter
        {
            get
            {
                return _List[_List.Count - 1];
            }
        }

        /// <summary>
        /// Index of the inverter at that bus address, or -1 when there is none.
        /// </summary>
        public int FindInverter(byte address)
        {
            return _List.FindIndex(delegate(Inverter inv) { return inv.Address == address; });
        }

        public void AddInverter(byte address, bool isRack)
        {
            _List.Add(new Inverter(address));
        }
    }
}
