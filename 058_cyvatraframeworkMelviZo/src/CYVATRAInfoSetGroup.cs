/*
 * Acts as a movable view on one group of the owner's table. It keeps only the group name, a cursor
 * row and one reusable CYVATRAInfoSetItem, and gets every answer by raising events whose handlers
 * fill ref parameters. Item raises ItemGroup to find a row and its data, sets the cursor and loads
 * the shared item. Writes made on that item come back as UpdateData, are stamped with the cursor
 * row and are raised again as UpdateDataItem. Because the item object is reused, fetching another
 * item moves the cursor and redirects writes made through any item reference handed out earlier.
 * Each event uses a lock-free add and remove.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using Microsoft.VisualBasic.CompilerServices;

namespace cyvatra.framework.MelviZo
{
    public class CYVATRAInfoSetGroup
    {
        // Fields
        private MelviZo cSys;
        /// <summary>
        /// Group name passed to every event. The owning set assigns it through Group before handing
        /// this object out.
        /// </summary>
        private string cGroup;
        /// <summary>
        /// Row of the item last returned by Item. Write-backs from cInfoItem are sent for this row.
        /// </summary>
        private int cCursor;
        /// <summary>
        /// Backing field. Assign through cInfoItem so that the UpdateData handler is hooked.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("cInfoItem")]
        private CYVATRAInfoSetItem _cInfoItem;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AddItemGroupEventHandler AddItemGroupEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RemoveItemGroupEventHandler RemoveItemGroupEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ItemGroupEventHandler ItemGroupEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private NextItemGroupEventHandler NextItemGroupEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CountItemGroupEventHandler CountItemGroupEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UpdateDataItemEventHandler UpdateDataItemEvent;
        private const short coCols = 5;

        // Events
        public event AddItemGroupEventHandler AddItemGroup
        {
            // Lock-free subscribe: combine the handler with the current list, then publish with
            // CompareExchange only if no other thread replaced the list meanwhile; otherwise retry
            // with the newer list. Delegates are immutable, so a failed attempt loses nothing.
            add
            {
                AddItemGroupEventHandler handler2;
                AddItemGroupEventHandler addItemGroupEvent = this.AddItemGroupEvent;
                do
                {
                    handler2 = addItemGroupEvent;
                    AddItemGroupEventHandler handler3 = (AddItemGroupEventHandler) Delegate.Combine(handler2, value);
                    addItemGroupEvent = Interlocked.CompareExchange<AddItemGroupEventHandler>(ref this.AddItemGroupEvent, handler3, handler2);
                }
                while (addItemGroupEvent != handler2);
            }
            // Same retry loop for unsubscribing. Removing a handler that is not in the list yields
            // the same list, so the loop ends after one pass.
            remove
            {
                AddItemGroupEventHandler handler2;
                AddItemGroupEventHandler addItemGroupEvent = this.AddItemGroupEvent;
                do
                {
                    handler2 = addItemGroupEvent;
                    AddItemGroupEventHandler handler3 = (AddItemGroupEventHandler) Delegate.Remove(handler2, value);
                    addItemGroupEvent = Interlocked.CompareExchange<AddItemGroupEventHandler>(ref this.AddItemGroupEvent, handler3, handler2);
                }
                while (addItemGroupEvent != handler2);
            }
        }

        /// <summary>
        /// Same compare-and-swap add and remove as AddItemGroup.
        /// </summary>
        public event RemoveItemGroupEventHandler RemoveItemGroup
        {
            add
            {
                RemoveItemGroupEventHandler handler2;
                RemoveItemGroupEventHandler removeItemGroupEvent = this.RemoveItemGroupEvent;
                do
                {
                    handler2 = removeItemGroupEvent;
                    RemoveItemGroupEventHandler handler3 = (RemoveItemGroupEventHandler) Delegate.Combine(handler2, value);
                    removeItemGroupEvent = Interlocked.CompareExchange<RemoveItemGroupEventHandler>(ref this.RemoveItemGroupEvent, handler3, handler2);
                }
                while (removeItemGroupEvent != handler2);
            }
            remove
            {
                RemoveItemGroupEventHandler handler2;
                RemoveItemGroupEventHandler removeItemGroupEvent = this.RemoveItemGroupEvent;
                do
                {
                    handler2 = removeItemGroupEvent;
                    RemoveItemGroupEventHandler handler3 = (RemoveItemGroupEventHandler) Delegate.Remove(handler2, value);
                    removeItemGroupEvent = Interlocked.CompareExchange<RemoveItemGroupEventHandler>(ref this.RemoveItemGroupEvent, handler3, handler2);
                }
                while (removeItemGroupEvent != handler2);
            }
        }

        /// <summary>
        /// Raised by Item. The handler reports the row in pActualPosition and that row's data in
        /// pItemData.
        /// </summary>
        public event ItemGroupEventHandler ItemGroup
        {
            add
            {
                ItemGroupEventHandler handler2;
                ItemGroupEventHandler itemGroupEvent = this.ItemGroupEvent;
                do
                {
                    handler2 = itemGroupEvent;
                    ItemGroupEventHandler handler3 = (ItemGroupEventHandler) Delegate.Combine(handler2, value);
                    itemGroupEvent = Interlocked.CompareExchange<ItemGroupEventHandler>(ref this.ItemGroupEvent, handler3, handler2);
                }
                while (itemGroupEvent != handler2);
            }
            remove
            {
                ItemGroupEventHandler handler2;
                ItemGroupEventHandler itemGroupEvent = this.ItemGroupEvent;
                do
                {
                    handler2 = itemGroupEvent;
                    ItemGroupEventHandler handler3 = (ItemGroupEventHandler) Delegate.Remove(handler2, value);
                    itemGroupEvent = Interlocked.CompareExchange<ItemGroupEventHandler>(ref this.ItemGroupEvent, handler3, handler2);
                }
                while (itemGroupEvent != handler2);
            }
        }

        /// <summary>
        /// Same compare-and-swap add and remove as AddItemGroup.
        /// </summary>
        public event NextItemGroupEventHandler NextItemGroup
        {
            add
            {
                NextItemGroupEventHandler handler2;
                NextItemGroupEventHandler nextItemGroupEvent = this.NextItemGroupEvent;
                do
                {
                    handler2 = nextItemGroupEvent;
                    NextItemGroupEventHandler handler3 = (NextItemGroupEventHandler) Delegate.Combine(handler2, value);
                    nextItemGroupEvent = Interlocked.CompareExchange<NextItemGroupEventHandler>(ref this.NextItemGroupEvent, handler3, handler2);
                }
                while (nextItemGroupEvent != handler2);
            }
            remove
            {
                NextItemGroupEventHandler handler2;
                NextItemGroupEventHandler nextItemGroupEvent = this.NextItemGroupEvent;
                do
                {
                    handler2 = nextItemGroupEvent;
                    NextItemGroupEventHandler handler3 = (NextItemGroupEventHandler) Delegate.Remove(handler2, value);
                    nextItemGroupEvent = Interlocked.CompareExchange<NextItemGroupEventHandler>(ref this.NextItemGroupEvent, handler3, handler2);
                }
                while (nextItemGroupEvent != handler2);
            }
        }

        /// <summary>
        /// Raised by Count. The handler writes the item count of pGroup into pCount.
        /// </summary>
        public event CountItemGroupEventHandler CountItemGroup
        {
            add
            {
                CountItemGroupEventHandler handler2;
                CountItemGroupEventHandler countItemGroupEvent = this.CountItemGroupEvent;
                do
                {
                    handler2 = countItemGroupEvent;
                    CountItemGroupEventHandler handler3 = (CountItemGroupEventHandler) Delegate.Combine(handler2, value);
                    countItemGroupEvent = Interlocked.CompareExchange<CountItemGroupEventHandler>(ref this.CountItemGroupEvent, handler3, handler2);
                }
                while (countItemGroupEvent != handler2);
            }
            remove
            {
                CountItemGroupEventHandler handler2;
                CountItemGroupEventHandler countItemGroupEvent = this.CountItemGroupEvent;
                do
                {
                    handler2 = countItemGroupEvent;
                    CountItemGroupEventHandler handler3 = (CountItemGroupEventHandler) Delegate.Remove(handler2, value);
                    countItemGroupEvent = Interlocked.CompareExchange<CountItemGroupEventHandler>(ref this.CountItemGroupEvent, handler3, handler2);
                }
                while (countItemGroupEvent != handler2);
            }
        }

        /// <summary>
        /// Raised from cInfoItem_UpdateData with the cursor row, the column and the value.
        /// </summary>
        public event UpdateDataItemEventHandler UpdateDataItem
        {
            add
            {
                UpdateDataItemEventHandler handler2;
                UpdateDataItemEventHandler updateDataItemEvent = this.UpdateDataItemEvent;
                do
                {
                    handler2 = updateDataItemEvent;
                    UpdateDataItemEventHandler handler3 = (UpdateDataItemEventHandler) Delegate.Combine(handler2, value);
                    updateDataItemEvent = Interlocked.CompareExchange<UpdateDataItemEventHandler>(ref this.UpdateDataItemEvent, handler3, handler2);
                }
                while (updateDataItemEvent != handler2);
            }
            remove
            {
                UpdateDataItemEventHandler handler2;
                UpdateDataItemEventHandler updateDataItemEvent = this.UpdateDataItemEvent;
                do
                {
                    handler2 = updateDataItemEvent;
                    UpdateDataItemEventHandler handler3 = (UpdateDataItemEventHandler) Delegate.Remove(handler2, value);
                    updateDataItemEvent = Interlocked.CompareExchange<UpdateDataItemEventHandler>(ref this.UpdateDataItemEvent, handler3, handler2);
                }
                while (updateDataItemEvent != handler2);
            }
        }

        public CYVATRAInfoSetGroup(ref MelviZo pSys)
        {
            // pSys is taken by reference but only stored.
            this.cSys = pSys;
            // The item is assigned through the cInfoItem property, not the field, so its
            // UpdateData event is hooked from the start. Assigning _cInfoItem directly would leave
            // the item's setters with nowhere to send writes.
            this.cInfoItem = new CYVATRAInfoSetItem();
        }

        /// <summary>
        /// The item of this group at a position (0 first) or by name. Like the group, the item is one
        /// view, loaded from the owner's table at each call; its setters write into that row.
        /// </summary>
        public CYVATRAInfoSetItem Item(object pKey)
        {
            // lPosition starts at -1, so the lookup counts as missing when nothing handles
            // ItemGroup or the handler leaves it unset.
            int lPosition = -1;
            object[] lData = null;
            // The delegate is read into a local once, so a concurrent unsubscribe cannot make it
            // null between the check and the call.
            ItemGroupEventHandler itemGroupEvent = this.ItemGroupEvent;
            if (itemGroupEvent != null)
            {
                itemGroupEvent(this.cGroup, RuntimeHelpers.GetObjectValue(pKey), ref lPosition, ref lData);
            }
            if (lPosition < 0)
            {
                // A missing item is reported through cSys.GenError and null is returned. The
                // cursor and the shared item keep their previous state.
                this.cSys.GenError("", "", "Item Inexistente.");
                return null;
            }
            // The cursor is set before the item is loaded and returned, because every later setter
            // on that item writes to the row held here.
            this.cCursor = lPosition;
            // GetValues takes the operator before the data type, so lData[3] goes to the operator
            // and lData[2] to the data type. GetValues fills fields without raising UpdateData, so
            // loading does not write back to the table.
            this.cInfoItem.GetValues(Conversions.ToString(lData[0]), RuntimeHelpers.GetObjectValue(lData[1]), (MelviZo.enOperator) Conversions.ToInteger(lData[3]),
                (MelviZo.enDataType) Conversions.ToInteger(lData[2]), Conversions.ToString(lData[4]));
            return this.cInfoItem;
        }

        // Properties
        private CYVATRAInfoSetItem cInfoItem
        {
            get
            {
                return this._cInfoItem;
            }
            // Unhooks the old item and hooks the new one, so only the current item's writes are
            // forwarded. The fresh delegate still removes the old subscription, because delegates
            // compare by target and method.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                CYVATRAInfoSetItem cInfoItem;
                CYVATRAInfoSetItem.UpdateDataEventHandler handler = null;
                if (handler == null)
                {
                    handler = new CYVATRAInfoSetItem.UpdateDataEventHandler(this.cInfoItem_UpdateData);
                }
                if ((cInfoItem = this._cInfoItem) != null)
                {
                    cInfoItem.UpdateData -= handler;
                }
                this._cInfoItem = value;
                if ((cInfoItem = this._cInfoItem) != null)
                {
                    cInfoItem.UpdateData += handler;
                }
            }
        }

        // Methods
        private void cInfoItem_UpdateData(short pColumn, object pValue)
        {
            // Adds the cursor row, which the item itself does not know, and passes the item's
            // column number through unchanged.
            UpdateDataItemEventHandler updateDataItemEvent = this.UpdateDataItemEvent;
            if (updateDataItemEvent != null)
            {
                updateDataItemEvent(this.cCursor, pColumn, RuntimeHelpers.GetObjectValue(pValue));
            }
        }

        public int Count
        {
            get
            {
                // Stays 0 when nothing handles CountItemGroup.
                int pCount = 0;
                CountItemGroupEventHandler countItemGroupEvent = this.CountItemGroupEvent;
                if (countItemGroupEvent != null)
                {
                    countItemGroupEvent(this.cGroup, ref pCount);
                }
                return pCount;
            }
        }

        public string Group
        {
            get
            {
                return this.cGroup;
            }
            // Changing the group does not reset cCursor, so writes through an earlier item still
            // go to the previous row until Item is called again.
            set
            {
                this.cGroup = value;
            }
        }

        /// <summary>
        /// Exposes the cursor within the assembly. Setting it redirects where later item writes go.
        /// </summary>
        internal int ActualPosition
        {
            get
            {
                return this.cCursor;
            }
            set
            {
                this.cCursor = value;
            }
        }

        // Nested Types
        public delegate void AddItemGroupEventHandler(string pGroup, ref string pItemName, ref object pItemValue, ref MelviZo.enDataType pItemDataType, ref MelviZo.enOperator pItemOperator, ref string pItemComplement, ref int pActualPosition);

        /// <summary>
        /// These delegates return results through ref parameters. With several subscribers, each
        /// one sees, and may overwrite, the value left by the one before.
        /// </summary>
        public delegate void CountItemGroupEventHandler(string pGroup, ref int pCount);

        /// <summary>
        /// Item reads pItemData at indexes 0 to 4, so it needs at least five elements. A negative
        /// pActualPosition means the item was not found.
        /// </summary>
        public delegate void ItemGroupEventHandler(string pGroup, object pItemKey, ref int pActualPosition, ref object[] pItemData);

        public delegate void NextItemGroupEventHandler(string pGroup, ref int pActualPosition, ref object[] pItemData);

        public delegate void RemoveItemGroupEventHandler(string pGroup, object pItemKey, ref int pActualPosition);

        /// <summary>
        /// Carries the row, the item column (1 to 5, as sent by CYVATRAInfoSetItem) and the new
        /// value.
        /// </summary>
        public delegate void UpdateDataItemEventHandler(int pActualPosition, short pColumn, object pValue);
    }
}
