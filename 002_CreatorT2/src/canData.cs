/*
 * Holds the CAN settings of one device and the list of known devices in its group, and turns them
 * into CAN line bytes through CLineCAN. Loading fills the list one entry at a time: AddInnerDevice
 * appends an empty entry, then the AddInnerDevice... setters fill that last entry. The
 * SetInnerDevice... methods edit an entry by its position.
 */
using System;
using System.Collections.Generic;

namespace CreatorT2
{
    /// <summary>
    /// CAN-Parameter einer Anlage (CLS Fusion): eigene CAN-Adresse, Gruppenversion und die bekannten Anlagen der Gruppe
    /// </summary>
    [Serializable]
    public class canData
    {
        public int Version;
        public int CanAdress;
        public int followingDevices;
        public bool Active;

        /// <summary>
        /// Position of this device's own entry in innerDevices. The default -1 matches no loop
        /// index, so until SetMyIndex is called every entry writes its stored destination.
        /// </summary>
        private int myIndex = -1;
        private List<listeningData> innerDevices = new List<listeningData>();

        /// <summary>
        /// Erzeugt die CAN-Zeilen ('AC' eigene Daten, je bekannter Anlage eine 'KC'-Zeile).
        /// </summary>
        /// <param name="destination">Zielort dieser Anlage (für den eigenen Eintrag)</param>
        public List<byte> GetConfigList(string destination)
        {
            CLineCAN line = new CLineCAN();
            line.WrOwnCANAdress(CanAdress);
            line.WrOwnConfigVersion(Version);
            line.WrNumberOfFollowingDevices(followingDevices);
            line.WrCanActive(Active);

            for (int i = 0; i < innerDevices.Count; i++)
            {
                listeningData entry = innerDevices[i];
                // IDs are 1-based: the entry at index 0 is written as "1", the entry at index 2 as
                // "3".
                line.WrWatchedDeviceID((i + 1).ToString());
                line.WrWatchedCANAdrDeviceType(entry.canAdress, (byte)entry.deviceType);
                line.WrOwnCentralLightActiv(entry.watched);
                // The own entry takes the caller's destination instead of the stored one, so a
                // changed destination of this device is written without updating the list. For
                // example, myIndex 2 replaces the destination of the third entry only.
                line.WrWatchedCANDeviceDestination((i == myIndex) ? destination : entry.destination);
            }
            return line.GetConfigList();
        }

        public List<string> GetWatchedDeviceData()
        {
            List<string> watched = new List<string>();
            foreach (listeningData entry in innerDevices)
            {
                // Only ticked entries count, and the result keeps list order.
                if (entry.watched) watched.Add(entry.destination);
            }
            return watched;
        }

        public List<listeningData> GetAllKnownDevices()
        {
            // Returns the list itself, not a copy, so the caller's changes go straight into this
            // object.
            return innerDevices;
        }

        public void SetAllKnownDevices(List<listeningData> deviceList)
        {
            // Keeps the given list by reference, so a later GetConfigList writes whatever that
            // list then holds.
            innerDevices = deviceList;
        }

        public void SetMyIndex(int index)
        {
            myIndex = index;
        }

        public void AddInnerDevice()
        {
            innerDevices.Add(new listeningData());
        }

        public void AddInnerDeviceCANAdress(int value)
        {
            // Writes into the last entry, so AddInnerDevice must come first. On an empty list the
            // index is -1 and List throws ArgumentOutOfRangeException.
            innerDevices[innerDevices.Count - 1].canAdress = value;
        }

        public void AddInnerDeviceWatched(bool state)
        {
            innerDevices[innerDevices.Count - 1].watched = state;
        }

        public void AddInnerDeviceDestination(string destination)
        {
            innerDevices[innerDevices.Count - 1].destination = destination;
        }

        public void SetInnerDeviceCANAdress(int index, int value)
        {
            // index is 0-based, unlike the 1-based ID that GetConfigList writes.
            innerDevices[index].canAdress = value;
        }

        public void SetInnerDeviceWatched(int index, bool state)
        {
            innerDevices[index].watched = state;
        }

        public void SetInnerDeviceDestination(int index, string destination)
        {
            innerDevices[index].destination = destination;
        }
    }
}
