/*
 * Serializable record of a device's file name, CAN address and destination, sortable by CAN
 * address.
 */
using System;
using System.Collections.Generic;

namespace CreatorT2
{
    [Serializable]
    public class listeningData : IComparable
    {
        public string fileName;
        public int canAdress;
        public string destination;
        public List<int> listeningList;

        /// <summary>
        /// Orders by canAdress. A null or non-listeningData object counts as smaller, so it sorts
        /// first.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null) return 1;

            listeningData otherData = obj as listeningData;
            if (otherData != null)
            {
                return canAdress.CompareTo(otherData.canAdress);
            }

            return 1;
        }

        public TypeDictionary.EDeviceType deviceType = TypeDictionary.EDeviceType.CLS_Fusion;
        public bool watched = false;
        public bool ownConfig =false;//if this device has its own config



        public listeningData()
        {
        }

        /// <summary>
        /// Copies only fileName, destination and canAdress. listeningList stays null, and the other
        /// fields take their initial values.
        /// </summary>
        public listeningData(listeningData old)
        {
            fileName = old.fileName;
            destination = old.destination;
            canAdress = old.canAdress;
        }

        public listeningData(string file, string dest, int number)
        {
            fileName = file;
            destination = dest;
            canAdress = number;
        }
    }
}
