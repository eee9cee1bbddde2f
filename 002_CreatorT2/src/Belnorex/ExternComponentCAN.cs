/*
 * Shows the device configurations as two side-by-side lists of DeviceListItem rows, one per
 * DeviceConfig, and lets the user link components of the selected component type over CAN. The
 * left panel's rows raise the editing events (component count, CAN address, IB, destination, mouse
 * down, reset, open config); the right panel's rows only raise the source and update events. Row i
 * of each panel, and its myIndex, matches configList[i]; every handler relies on this to reach the
 * config and both views of a device. A link is made by first marking a source item and then
 * raising the update event on a target, and each selection gathers the connected component views
 * so later edits can be copied to all of them.
 */
using CreatorT2.Komp.DialogControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static CreatorT2.TypeDictionary;

namespace CreatorT2.Belnorex
{
    public partial class ExternComponentCAN : UserControl
    {
        /// <summary>
        /// Held by reference, not copied, so edits made here change the caller's DeviceConfig
        /// objects.
        /// </summary>
        private List<DeviceConfig> configList;
        #region USE_Private

        /// <summary>
        /// Every LinkData lookup and component count uses this type, so switching it changes which
        /// components the rows show and edit.
        /// </summary>
        private EComponentType selectedComponentType = EComponentType.LSA8;
        /// <summary>
        /// Set by a row's source event and read by ComponentItemUpdate when a target is chosen;
        /// stays null until a row marks a source.
        /// </summary>
        private ComponentListItem sourceItem = null;
        /// <summary>
        /// Holds both panels' views of each component in the current selection, so there are two
        /// entries per component when both rows return a view; UpdateAllComponentItems writes into
        /// exactly these.
        /// </summary>
        private List<ComponentListItem> allConnectedComponents = new List<ComponentListItem>();
        /// <summary>
        /// Set by CheckSelection to the CAN address of the clicked component, or -1 when it is not
        /// a CAN link.
        /// </summary>
        private int selectedCANAdress = 0;

        #endregion USE_Private

        /// <summary>
        /// The caller's list is kept as given; no rows exist until UpdateView is called.
        /// </summary>
        public ExternComponentCAN(ref List<DeviceConfig> configs)
        {
            InitializeComponent();
            // Leaves a 3-pixel gap below the last row of the left panel.
            tLP_DeviceListOne.Padding = new Padding(0, 0, 0, 3);
            configList = configs;
        }

        /// <summary>
        /// Layout is suspended while both panels are emptied and refilled, so rows are not laid out
        /// one at a time; the reset must run before the refill so new rows start at index 0 and
        /// match configList.
        /// </summary>
        public void UpdateView(EComponentType cType)
        {
            selectedComponentType = cType;
            SuspendLayout();
            ResetTableLayoutView();
            UpdateDeviceListOne();
            UpdateDeviceListTwo();
            ResumeLayout();
        }

        
        /// <summary>
        /// Signature of the event raised when a row asks to open the configuration of the device at
        /// index.
        /// </summary>
        public delegate void DelShowConfig(int index);

        #region Create_View_Device

        /// <summary>
        /// Swaps in a new list and rebuilds both panels for the type already selected.
        /// </summary>
        public void UpdateConfigList(ref List<DeviceConfig> configs)
        {
            configList = configs;
            UpdateView(selectedComponentType);
        }
        // Functions for editing network graph

        private void UpdateDeviceListOne()
        {
            // A single auto-size row style is added; the panel then holds one row per config.
            tLP_DeviceListOne.RowStyles.Add(new RowStyle(SizeType.AutoSize, 0));
            tLP_DeviceListOne.RowCount = configList.Count;

            for (int i = 0; i < configList.Count; i++)
            {
                // The true/false arguments make this the left-hand row type, which carries all
                // editing events; i becomes its myIndex.
                DeviceListItem NewDevItem = new DeviceListItem(configList[i], true, false, i);
                NewDevItem.UpdateComponentsToShow(selectedComponentType);

                // The panel widens to the widest row, so a device with many components is not
                // clipped.
                if (tLP_DeviceListOne.Width < NewDevItem.Width)
                    tLP_DeviceListOne.Width = NewDevItem.Width;

                tLP_DeviceListOne.Controls.Add(NewDevItem, 0, i);
                System.Console.WriteLine(NewDevItem.Width);

                // All editing events are handled only from the left panel; the right panel
                // subscribes to just two of them.
                NewDevItem._delComponentNumberChanged += new DeviceListItem.DelComponentNumberChanged(NewDevItem__delComponentNumberChanged);
                NewDevItem._delUpdateComponent += new DeviceListItem.DelUpdateComponent(ComponentItemUpdate);
                NewDevItem._delSetSourceComponent += new DeviceListItem.DelSetSourceComponent(ComponentItemSourceItem);
                NewDevItem._delResetCAN += new DeviceListItem.DelResetCAN(ComponentCANDelete);
                NewDevItem._delCANAdressChanged += new DeviceListItem.DelCANAdressChanged(NewDevItem__delCANAdressChanged);
                NewDevItem._delDeviceCANAdressChanged += new DeviceListItem.DelDeviceCANAdressChanged(NewDevItem__delDeviceCANAdressChanged);
                NewDevItem._delIBChanged += new DeviceListItem.DelIBChanged(NewDevItem__delIBChanged);
                NewDevItem._delDestinationChanged += new DeviceListItem.DelDestinationChanged(NewDevItem__delDestinationChanged);
                NewDevItem._delMouseDown += new DeviceListItem.DelMouseDown(NewDevItem__delMouseDown);
                NewDevItem._delOpenKonfig += new DeviceListItem.DelOpenKonfig(NewDevItem__delOpenKonfig);
            }
            // After all rows are added, a visible vertical scrollbar widens the panel by 17
            // pixels.
            if (tLP_DeviceListOne.VerticalScroll.Visible)
                tLP_DeviceListOne.Width += 17;
        }
        /// <summary>
        /// Forwarded from a left-panel row's open-config request with that row's index.
        /// </summary>
        public event DelShowConfig _delShowConfig;

        /// <summary>
        /// Stores the device's own CAN address and mirrors it to the same row in the right panel.
        /// </summary>
        private void NewDevItem__delDeviceCANAdressChanged(int address, int devIndex)
        {
            configList[devIndex].CanAdress = address;
            if (tLP_DeviceListTwo.Controls[devIndex] is DeviceListItem devItem)
                devItem.SetDeviceCanAdress(address);
        }

        private void NewDevItem__delOpenKonfig(int index)
        {
            _delShowConfig?.Invoke(index);
        }

        /// <summary>
        /// Builds the right panel the same way as the left, but its rows are constructed with the
        /// opposite flags and only report source and update actions.
        /// </summary>
        private void UpdateDeviceListTwo()
        {

            tLP_DeviceListTwo.RowStyles.Add(new RowStyle(SizeType.AutoSize, 0));
            tLP_DeviceListTwo.RowCount = configList.Count;
            for (int i = 0; i < configList.Count; i++)
            {
                DeviceListItem NewDevItem = new DeviceListItem(configList[i], false, true, i);
                NewDevItem.UpdateComponentsToShow(selectedComponentType);
                if (tLP_DeviceListTwo.Width < NewDevItem.Width)
                    tLP_DeviceListTwo.Width = NewDevItem.Width;

                tLP_DeviceListTwo.Controls.Add(NewDevItem, 0, i);

                NewDevItem._delUpdateComponent += new DeviceListItem.DelUpdateComponent(ComponentItemUpdate);
                NewDevItem._delSetSourceComponent += new DeviceListItem.DelSetSourceComponent(ComponentItemSourceItem);
            }
            if (tLP_DeviceListTwo.VerticalScroll.Visible)
                tLP_DeviceListTwo.Width += 17;

        }

        /// <summary>
        /// Mouse down on a component only changes the selection; no link data is written.
        /// </summary>
        private void NewDevItem__delMouseDown(int index, int innerIndex)
        {
            CheckSelection(index, innerIndex);
        }

        /// <summary>
        /// First gathers the views to highlight: for a CAN link, all CAN components sharing its
        /// address in any device; otherwise just the clicked component's two views. Then each row
        /// in both panels is told the address; only the left row of the clicked device gets true.
        /// Example: clicking component 1 of device 2 with CAN address 5 collects every CAN
        /// component with address 5 and passes 5, innerIndex 1 and index 2 to every row.
        /// </summary>
        private void CheckSelection(int index, int innerIndex)
        {
            InitOrClearallComponentsList();

            LinkData linkData = configList[index].GetLinkData(innerIndex, selectedComponentType);
            if (linkData.CAN)
            {
                selectedCANAdress = linkData.CANAdr;
                FindAndSetConnectedComponents(linkData.CANAdr);
            }
            else
            {
                selectedCANAdress = -1;
                AddComponentItemsFromIndex(index, innerIndex);
            }

            // Walks the left panel's count and indexes the right panel with the same i, so both
            // panels must hold the same number of rows.
            for (int i = 0; i < tLP_DeviceListOne.Controls.Count; i++)
            {
                DeviceListItem devListOne = tLP_DeviceListOne.Controls[i] as DeviceListItem;
                DeviceListItem devListTwo = tLP_DeviceListTwo.Controls[i] as DeviceListItem;
                if (devListOne.myIndex == index)
                {
                    devListOne.CheckForCANAdress(selectedCANAdress, true, innerIndex, index);
                    devListTwo.CheckForCANAdress(selectedCANAdress, false, innerIndex, index);
                }
                else
                {
                    devListOne.CheckForCANAdress(selectedCANAdress, false, innerIndex, index);
                    devListTwo.CheckForCANAdress(selectedCANAdress, false, innerIndex, index);
                }
            }
        }

        /// <summary>
        /// Compares only the first GetUsedComponentQuantity components of each device; a matching
        /// address counts only when CAN is also set.
        /// </summary>
        private void FindAndSetConnectedComponents(int canAdr)
        {
            for (int i = 0; i < configList.Count; i++)
            {
                DeviceConfig devConfig = configList[i];
                int compQuant = devConfig.GetUsedComponentQuantity(selectedComponentType);
                for (int j = 0; j < compQuant; j++)
                {
                    LinkData linkData = devConfig.GetLinkData(j, selectedComponentType);
                    if (linkData.CANAdr != canAdr)
                        continue;
                    if (!linkData.CAN)
                        continue;

                    AddComponentItemsFromIndex(i, j);
                }
            }
        }

        private void InitOrClearallComponentsList()
        {
            if (allConnectedComponents == null)
                allConnectedComponents = new List<ComponentListItem>();
            else
                allConnectedComponents.Clear();
        }

        /// <summary>
        /// Adds the component's view from both panels; a row that returns null for the index adds
        /// nothing.
        /// </summary>
        private void AddComponentItemsFromIndex(int devIndex, int compIndex)
        {
            DeviceListItem devItem = tLP_DeviceListOne.Controls[devIndex] as DeviceListItem;
            ComponentListItem compItem = devItem.GetComponentListItem(compIndex);
            if (compItem != null)
                allConnectedComponents.Add(compItem);

            devItem = tLP_DeviceListTwo.Controls[devIndex] as DeviceListItem;
            compItem = devItem.GetComponentListItem(compIndex);
            if (compItem != null)
                allConnectedComponents.Add(compItem);
        }

        /// <summary>
        /// A receiver only drops its own link: the selection is reset to its two views and its
        /// LinkData is cleared. A sender clears every CAN link on the same device that shares its
        /// address, and allConnectedComponents keeps what the last CheckSelection gathered. Either
        /// way the cleared values are then copied into the views in allConnectedComponents and the
        /// item's views are deselected.
        /// </summary>
        private void ComponentCANDelete(ComponentListItem item, int index)
        {
            LinkData linkData = configList[index].GetLinkData(item.myIndex, selectedComponentType);
            if (linkData == null)
                return;

            // Saved before any reset, since ResetMe may change CANAdr.
            int canAdress = linkData.CANAdr;

            if (!linkData.Sender)
            {
                InitOrClearallComponentsList();
                AddComponentItemsFromIndex(item.myParentIndex, item.myIndex);
                ResetLinkData(linkData);
            }
            else
            {
                DeviceConfig devConfig = configList[index];
                int compQuant = devConfig.GetUsedComponentQuantity(selectedComponentType);
                for (int j = 0; j < compQuant; j++)
                {
                    LinkData lData = devConfig.GetLinkData(j, selectedComponentType);
                    if (!lData.CAN)
                        continue;
                    if (lData.CANAdr != canAdress)
                        continue;

                    ResetLinkData(lData);
                }
            }

            UpdateAllComponentItems(item.myParentIndex, index, linkData, canAdress);
            DeSelectItems(item.myParentIndex, item.myIndex);
        }

        /// <summary>
        /// Clears the highlight of the component in both panels after its link was removed.
        /// </summary>
        private void DeSelectItems(int devIndex, int compIndex)
        {
            DeviceListItem devItem = tLP_DeviceListOne.Controls[devIndex] as DeviceListItem;
            ComponentListItem compItem = devItem.GetComponentListItem(compIndex);
            if (compItem != null)
                compItem.DeSelectControl();

            devItem = tLP_DeviceListTwo.Controls[devIndex] as DeviceListItem;
            compItem = devItem.GetComponentListItem(compIndex);
            if (compItem != null)
                compItem.DeSelectControl();
        }

        private void ResetLinkData(LinkData lD)
        {
            lD.ResetMe();
        }

        /// <summary>
        /// The edit came from a left-panel row, so only the right panel's copy of the component is
        /// refreshed.
        /// </summary>
        private void NewDevItem__delDestinationChanged(int index, string text, int devIndex)
        {
            LinkData linkData = configList[devIndex].GetLinkData(index, selectedComponentType);
            linkData.Destination = text;

            UpdateComponentItems(devIndex, index, linkData, false);
        }

        private void NewDevItem__delIBChanged(int index, int ib, int devIndex)
        {
            LinkData linkData = configList[devIndex].GetLinkData(index, selectedComponentType);
            linkData.IB = ib;

            UpdateComponentItems(devIndex, index, linkData, false);
        }

        /// <summary>
        /// The new address is copied into every component of the current selection, so a whole CAN
        /// group moves together when the selection came from a CAN link; the right panel's view of
        /// the edited component is then refreshed.
        /// </summary>
        private void NewDevItem__delCANAdressChanged(int index, int adress, int devIndex)
        {
            LinkData linkData = configList[devIndex].GetLinkData(index, selectedComponentType);
            int oldAdress = linkData.CANAdr;
            linkData.CANAdr = adress;

            UpdateAllComponentItems(devIndex, index, linkData, oldAdress);

            (tLP_DeviceListTwo.Controls[devIndex] as DeviceListItem).UpdateDataComponent(index, linkData);
        }

        /// <summary>
        /// Links the target item to sourceItem. It stops when there is no source, when the source
        /// is a CAN receiver, when source and target are the same, or when the target is already a
        /// sender. A source without CAN gets a new address from CanInputDialog, which is given the
        /// addresses used by all devices; a CAN source passes on its own address. The target's
        /// LinkData is filled from the source; the source's views are refreshed while Sender is
        /// true, then the flag is cleared before the target's views in both panels are refreshed,
        /// and the source is selected again.
        /// </summary>
        private void ComponentItemUpdate(ComponentListItem item, DeviceListItem devItem)
        {
            if (sourceItem == null)
                return;

            if (!sourceItem.IsCANSender() && sourceItem.IsCAN())
                return;

            if (sourceItem == item)
                return;

            if (item.IsCANSender())
            {
                
                // The message says a sender cannot be overwritten.
                MessageBox.Show("Sender kann nicht überschrieben werden");
                return;
            }
            LinkData oldLinkData = configList[devItem.myIndex].GetLinkData(item.myIndex, selectedComponentType);
            if (oldLinkData == null)
                return;

            if (!sourceItem.IsCAN())
            {
                List<int> canAdrExt = new List<int>();
                foreach (DeviceConfig dc in configList)
                {
                    canAdrExt.AddRange(dc.GetCanUsedAdrExtKomp(selectedComponentType));
                }
                CanInputDialog canInputDialog = new CanInputDialog(canAdrExt);
                canInputDialog.ShowDialog();
                if (canInputDialog.DialogResult == DialogResult.OK)
                {
                    // A cancelled dialog leaves the target unchanged.
                    oldLinkData.CANAdr = Convert.ToInt16(canInputDialog.GetSelectedCANAdr());
                }
                else
                    return;
            }
            else
                oldLinkData.CANAdr = sourceItem.GetCANAdr();
            oldLinkData.Destination = sourceItem.GetDestination();
            oldLinkData.CAN = true;
            oldLinkData.Sender = true;
            oldLinkData.IB = sourceItem.GetIBNumber();

            // The source's stored LinkData takes the sender flag, CAN flag and address;
            // destination and IB stay as they were.
            LinkData linkDataOfSourceItem = configList[sourceItem.myParentIndex].GetLinkData(sourceItem.myIndex, selectedComponentType);
            linkDataOfSourceItem.Sender = oldLinkData.Sender;
            linkDataOfSourceItem.CAN = oldLinkData.CAN;
            linkDataOfSourceItem.CANAdr = oldLinkData.CANAdr;
            sourceItem.SetLinkData(oldLinkData);
            DeviceListItem sourceCompItemParentDevice = tLP_DeviceListTwo.Controls[sourceItem.myParentIndex] as DeviceListItem;
            sourceCompItemParentDevice.UpdateDataComponent(sourceItem.myIndex, oldLinkData);
            oldLinkData.Sender = false;
            UpdateComponentItems(devItem.myIndex, item.myIndex, oldLinkData, true);
            CheckSelection(sourceItem.myParentIndex, sourceItem.myIndex);
        }

        /// <summary>
        /// Pass true when the change did not start in the left panel, so its view is refreshed too;
        /// the right panel is always refreshed.
        /// </summary>
        private void UpdateComponentItems(int devIndex, int index, LinkData lD, bool updateFirstList)
        {
            if (updateFirstList)
                (tLP_DeviceListOne.Controls[devIndex] as DeviceListItem).UpdateDataComponent(index, lD);

            (tLP_DeviceListTwo.Controls[devIndex] as DeviceListItem).UpdateDataComponent(index, lD);
        }

        /// <summary>
        /// Copies CAN, address, destination and IB from lD into the stored LinkData of each
        /// collected view and pushes it to that view; the Sender flag is not copied.
        /// </summary>
        private void UpdateAllComponentItems(int devIndex, int index, LinkData lD, int canOld)
        {
            foreach (ComponentListItem item in allConnectedComponents)
            {
                DeviceConfig devConfig = configList[item.myParentIndex];
                LinkData itemLinkData = devConfig.GetLinkData(item.myIndex, selectedComponentType);
                itemLinkData.CAN = lD.CAN;
                itemLinkData.CANAdr = lD.CANAdr;
                itemLinkData.Destination = lD.Destination;
                itemLinkData.IB = lD.IB;
                item.SetLinkData(itemLinkData);
            }
        }

        /// <summary>
        /// Only records the item; nothing is linked until a target raises the update event.
        /// </summary>
        private void ComponentItemSourceItem(ComponentListItem item)
        {
            System.Console.WriteLine("Source will set");
            sourceItem = item;
        }

        /// <summary>
        /// Stores the new component count, re-renders both panels' rows for the device, and selects
        /// the last component as the new source. Example: value 3 picks index 2; when no view is
        /// returned, sourceItem becomes null and nothing is selected.
        /// </summary>
        private void NewDevItem__delComponentNumberChanged(int value, DeviceListItem child)
        {
            child.Focus();
            configList[child.myIndex].SetExternComponentNumber(selectedComponentType, value);

            child.UpdateComponentsToShow(selectedComponentType);
            (tLP_DeviceListTwo.Controls[child.myIndex] as DeviceListItem).UpdateComponentsToShow(selectedComponentType);

            sourceItem = child.GetComponentListItem(value - 1);
            if (sourceItem != null)
                CheckSelection(sourceItem.myParentIndex, sourceItem.myIndex);
        }

        private LinkData GetLinkDataFromComponentListItem(ComponentListItem item)
        {
            int rowNum = tLP_DeviceListOne.GetRow(item);
            if (rowNum == -1)
                return null;
            LinkData linkData = configList[rowNum].GetLinkData(item.myIndex, selectedComponentType);
            return linkData;
        }

        /// <summary>
        /// Child rows are disposed from the last index down, because a disposed control leaves the
        /// Controls collection and a forward loop would skip entries.
        /// </summary>
        private void ResetTableLayoutView()
        {
            System.Console.WriteLine(tLP_DeviceListOne.Width);

            for (int i = tLP_DeviceListOne.Controls.Count - 1; i >= 0; --i)
            {
                tLP_DeviceListOne.Controls[i].Dispose();
            }

            while (tLP_DeviceListOne.RowStyles.Count > 0)
            {
                tLP_DeviceListOne.RowStyles.RemoveAt(tLP_DeviceListOne.RowStyles.Count - 1);
                tLP_DeviceListTwo.RowStyles.RemoveAt(tLP_DeviceListTwo.RowStyles.Count - 1);
            }

            // Scrolling back to the top and toggling AutoScroll lets the scroll area start over
            // for the rows added next.
            tLP_DeviceListOne.VerticalScroll.Value = 0;
            tLP_DeviceListOne.AutoScroll = false;
            tLP_DeviceListOne.AutoScroll = true;

            System.Console.WriteLine(tLP_DeviceListTwo.Width);
            //Dispose tLP_DeviceListTwo
            for (int i = tLP_DeviceListTwo.Controls.Count - 1; i >= 0; --i)
            {
                tLP_DeviceListTwo.Controls[i].Dispose();
            }

            while (tLP_DeviceListTwo.RowStyles.Count > 0)
            {
                tLP_DeviceListTwo.RowStyles.RemoveAt(tLP_DeviceListTwo.RowStyles.Count - 1);
                tLP_DeviceListTwo.RowStyles.RemoveAt(tLP_DeviceListTwo.RowStyles.Count - 1);
            }
            tLP_DeviceListTwo.VerticalScroll.Value = 0;
            tLP_DeviceListTwo.AutoScroll = false;
            tLP_DeviceListTwo.AutoScroll = true;
        }

        #endregion Create_View_Device
    }
}
