/*
 * Wraps the native monitoring object. The constructor gets the object from an exported factory,
 * given a server handle. Each query passes a static callback and a fresh list as the user object,
 * so the native side fills the list through the callback. On success, the filled list replaces the
 * caller's list; on failure, false is returned and the caller's list is left untouched.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.SAMApi
{
    #region SAMSDK
    public class SAMSDK
    {
        /// <summary>
        /// A return of 0 means success; any other value makes the wrapper discard the out
        /// reference.
        /// </summary>
        [DllImport("ElleviaSAMApi.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "CreateSDKMonitoringObject")]
        public static extern Int32 CreateSDKMonitoringObject(out ISAMMonitoring returnPointer, IntPtr hGCoreServer);
    }
    #endregion

    #region Helper Classes
    struct TSimpleLicenceInfo
    {
        public string LicenceType { get; set; }
        public ushort Count { get; set; }
        public ushort Consumed { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
    }

    struct TSimpleDongleInfo
    {
        public string SerialNumber { get; set; }
        public string URL { get; set; }
    }

    class TSAMMonitoring
    {
        private ISAMMonitoring hSAMMonitoring;

        static void LicenceCB(
            string licenceType,
            ushort count,
            ushort consumed,
            string startDateUTC,
            string endDateUTC,
            ref object UserObject)
        {

            // UserObject is the list created by GetLicenceInfo, routed back through native code,
            // so each callback appends one record to it.
            if (UserObject != null)
            {
                (UserObject as List<TSimpleLicenceInfo>).Add(
                    new TSimpleLicenceInfo()
                    {
                        LicenceType = licenceType,
                        Count = count,
                        Consumed = consumed,
                        StartDate = startDateUTC,
                        EndDate = endDateUTC
                    });
            }
        }

        static void DongleCB(
            string serialNumber,
            string url,
            ref object UserObject)
        {

            if (UserObject != null)
            {
                (UserObject as List<TSimpleDongleInfo>).Add(
                    new TSimpleDongleInfo()
                    {
                        SerialNumber = serialNumber,
                        URL = url
                    });
            }
        }

        public TSAMMonitoring(IntPtr hServer)
        {
            // A nonzero status clears the field, so Valid reports false and both queries return
            // false without calling native code.
            if (SAMSDK.CreateSDKMonitoringObject(out this.hSAMMonitoring, hServer) != 0)
            {
                this.hSAMMonitoring = null;
            }
        }

        public bool Valid()
        {
            return (this.hSAMMonitoring != null);
        }

        public bool GetLicenceInfo(ref List<TSimpleLicenceInfo> list)
        {
            object outUserObject = new List<TSimpleLicenceInfo>();

            // Valid is checked first, so the short circuit never calls through a null interface.
            if (Valid() && (this.hSAMMonitoring.GetSimpleLicenceInfo(LicenceCB, ref outUserObject)))
            {
                // The caller's reference is replaced, not appended to; if no callbacks fired, it
                // becomes an empty list.
                list = outUserObject as List<TSimpleLicenceInfo>;
                return true;
            }

            return false;
        }

        public bool GetDongleInfo(ref List<TSimpleDongleInfo> list)
        {
            if (Valid())
            {
                // Here the list is only allocated once validity is confirmed.
                object outUserObject = new List<TSimpleDongleInfo>();

                if (this.hSAMMonitoring.GetAvailableDongleInfo(DongleCB, ref outUserObject))
                {
                    list = outUserObject as List<TSimpleDongleInfo>;
                    return true;
                }
            }
            return false;
        }
    }
    #endregion
}
