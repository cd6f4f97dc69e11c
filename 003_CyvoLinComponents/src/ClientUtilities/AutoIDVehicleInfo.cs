/*
 * Carries a vehicle id, an LOB id, the commercial and personal flags and a DMV number as one
 * mutable value, with no logic of its own.
 */
using System;

namespace CyvoLin.Components.ClientUtilities
{
    public class AutoIdVehicleInfo
    {
        private Guid m_gVehId;
        private Guid m_gLOBId;
        private bool m_bAutoIdIsCommercial;
        private bool m_bAutoIdIsPersonal;
        private string m_strAutoIdDMVNo;

        public AutoIdVehicleInfo()
        { }

        /// <summary>
        /// In this constructor the flags stay false and the DMV number stays null until they are
        /// set through the properties.
        /// </summary>
        public AutoIdVehicleInfo(Guid gVehId, Guid gLOBId)
        {
            m_gLOBId = gLOBId;
            m_gVehId = gVehId;
        }

        /// <summary>
        /// This constructor chains to the two-id constructor so the ids are assigned in one place.
        /// </summary>
        public AutoIdVehicleInfo(Guid gVehId, Guid gLOBId, bool bAutoIdIsCommercial, bool bAutoIdIsPersonal, string strAutoIdDMVNo)
            : this(gVehId, gLOBId)
        {
            m_bAutoIdIsCommercial = bAutoIdIsCommercial;
            m_bAutoIdIsPersonal = bAutoIdIsPersonal;
            m_strAutoIdDMVNo = strAutoIdDMVNo;
        }

        public Guid VehId { get { return m_gVehId; } set { m_gVehId = value; } }
        public Guid LOBId { get { return m_gLOBId; } set { m_gLOBId = value; } }
        public bool AutoIdIsCommercial { get { return m_bAutoIdIsCommercial; } set { m_bAutoIdIsCommercial = value; } }
        public bool AutoIdIsPersonal { get { return m_bAutoIdIsPersonal; } set { m_bAutoIdIsPersonal = value; } }
        public string AutoIdDMVNo { get { return m_strAutoIdDMVNo; } set { m_strAutoIdDMVNo = value; } }
    }
}
