/*
 * Holds a detached copy of one item's five values and pushes each change back through the
 * UpdateData event. Every setter raises UpdateData with a fixed column number (1 name, 2 value, 3
 * data type, 4 operator, 5 complement) and then stores the value locally. GetValues refills all
 * five fields silently when an item is loaded.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;

namespace cyvatra.framework.MelviZo
{
    public class CYVATRAInfoSetItem
    {
        // Fields
        private string cName;
        private object cValue;
        private MelviZo.enOperator cOperator;
        private MelviZo.enDataType cDataType;
        private string cComplement;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UpdateDataEventHandler UpdateDataEvent;

        // Events
        public event UpdateDataEventHandler UpdateData
        {
            // Lock-free subscribe using a compare-and-swap retry loop.
            add
            {
                UpdateDataEventHandler handler2;
                UpdateDataEventHandler updateDataEvent = this.UpdateDataEvent;
                do
                {
                    handler2 = updateDataEvent;
                    UpdateDataEventHandler handler3 = (UpdateDataEventHandler) Delegate.Combine(handler2, value);
                    updateDataEvent = Interlocked.CompareExchange<UpdateDataEventHandler>(ref this.UpdateDataEvent, handler3, handler2);
                }
                while (updateDataEvent != handler2);
            }
            remove
            {
                UpdateDataEventHandler handler2;
                UpdateDataEventHandler updateDataEvent = this.UpdateDataEvent;
                do
                {
                    handler2 = updateDataEvent;
                    UpdateDataEventHandler handler3 = (UpdateDataEventHandler) Delegate.Remove(handler2, value);
                    updateDataEvent = Interlocked.CompareExchange<UpdateDataEventHandler>(ref this.UpdateDataEvent, handler3, handler2);
                }
                while (updateDataEvent != handler2);
            }
        }

        // Properties
        public string Name
        {
            get
            {
                return this.cName;
            }
            set
            {
                // The event fires before the field changes, so if a handler throws, the local name
                // keeps its old value. With no subscriber, only the local field changes.
                UpdateDataEventHandler updateDataEvent = this.UpdateDataEvent;
                if (updateDataEvent != null)
                {
                    updateDataEvent(1, value);
                }
                this.cName = value;
            }
        }

        public object Value
        {
            get
            {
                return RuntimeHelpers.GetObjectValue(this.cValue);
            }
            set
            {
                UpdateDataEventHandler updateDataEvent = this.UpdateDataEvent;
                if (updateDataEvent != null)
                {
                    // Column 2. When the table's data-type cell for this row is still empty, the
                    // table also fills it from this value.
                    updateDataEvent(2, RuntimeHelpers.GetObjectValue(value));
                }
                this.cValue = RuntimeHelpers.GetObjectValue(value);
            }
        }

        public MelviZo.enDataType DataType
        {
            get
            {
                return this.cDataType;
            }
            set
            {
                UpdateDataEventHandler updateDataEvent = this.UpdateDataEvent;
                if (updateDataEvent != null)
                {
                    // Column 3 is the same cell the table fills on the first value write, so an
                    // explicit type set here replaces that derived one.
                    updateDataEvent(3, value);
                }
                this.cDataType = value;
            }
        }

        public MelviZo.enOperator Operator
        {
            get
            {
                return this.cOperator;
            }
            set
            {
                UpdateDataEventHandler updateDataEvent = this.UpdateDataEvent;
                if (updateDataEvent != null)
                {
                    updateDataEvent(4, value);
                }
                this.cOperator = value;
            }
        }

        public string Complement
        {
            get
            {
                return this.cComplement;
            }
            set
            {
                UpdateDataEventHandler updateDataEvent = this.UpdateDataEvent;
                if (updateDataEvent != null)
                {
                    updateDataEvent(5, value);
                }
                this.cComplement = value;
            }
        }

        // Methods
        internal void GetValues(string pName, object pValue, MelviZo.enOperator pOperator, MelviZo.enDataType pDataType, string pComplement)
        {
            // Writes the fields directly without raising UpdateData, so values loaded from the
            // table are not echoed back to it. The parameter order puts the operator before the
            // data type.
            this.cName = pName;
            this.cValue = RuntimeHelpers.GetObjectValue(pValue);
            this.cOperator = pOperator;
            this.cDataType = pDataType;
            this.cComplement = pComplement;
        }

        // Nested Types
        public delegate void UpdateDataEventHandler(short pColumn, object pValue);
    }
}
