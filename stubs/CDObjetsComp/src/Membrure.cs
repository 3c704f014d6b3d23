// CDObjetsComp stand-in (see NativeHeap.cs): part of the managed replacement of the native CDObjetsComp library
// behind 030_ICDObjets' bindings: tower members, wind faces and wind load areas, progress callback.
namespace CDObjetsComp
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A member or a linear equipment handed to the pylone utility (the native ICMembrure): its path, a
    /// type code (16384 flat or 32768 round, plus one bit per face it stands in: face 1→1, 2→2, 3→4,
    /// 4→8), its bare and iced sections, either 2D polygons centred on the first path point in plan or
    /// 3D polygons lying across the path at its first point.
    /// </summary>
    public class CMembrure
    {
        public const int FLAT = 16384;
        public const int ROUND = 32768;
        public const int CABLE_TYPE_ECHELON = 3;

        public List<CPoint3D> Path = new List<CPoint3D>();
        public int Type;
        public int CableType;
        public string CableName;
        public double PctIceTickness = 1.0;
        public double PctShielded;
        public double PctShieldedIce;
        public double EchelonEspacement;
        public double EchelonLongueur;
        /// <summary>List&lt;CPolygone2D&gt; or List&lt;List&lt;CPoint3D&gt;&gt;.</summary>
        public object Section;
        public object SectionIce;

        public bool IsFlat { get { return (Type & FLAT) != 0; } }

        /// <summary>Face bits of the type code (0 when the element stands in no face).</summary>
        public int FaceBits { get { return Type & 0xF; } }

        public bool IsEchelon { get { return CableType == CABLE_TYPE_ECHELON; } }
    }

    /// <summary>One tower face given to the wind computation: its ID and its normal.</summary>
    public class CWindFace
    {
        public int FaceID;
        public float X, Y, Z;

        public CWindFace(int id, float x, float y, float z)
        {
            FaceID = id;
            X = x;
            Y = y;
            Z = z;
        }
    }

    /// <summary>Projected wind areas of one tower level seen normal to one face (the native
    /// ICWindLoadArea); ice areas are what the ice adds to the bare areas.</summary>
    public class CWindLoadArea
    {
        public double AireFlatMember, AireRoundMember, AireIceMember;
        public double AireFlatEquipment, AireRoundEquipment, AireIceEquipment;
        public double AireFlatEchelon, AireRoundEchelon, AireIceEchelon;
        public double AireSum;
    }

    /// <summary>
    /// Progress sink of the native ICProgress. A managed subclass connects its overrides as delegates
    /// (the SWIG director); without them it reports nothing and never cancels.
    /// </summary>
    public class CProgress
    {
        public Func<int, bool> ReportProgressCallback;
        public Func<int, string, bool> ReportProgressStateCallback;
        public Func<bool> CancellationPendingCallback;

        public bool ReportProgress(int i)
        {
            return ReportProgressCallback == null || ReportProgressCallback(i);
        }

        public bool ReportProgress(int i, string userState)
        {
            return ReportProgressStateCallback == null || ReportProgressStateCallback(i, userState);
        }

        public bool CancellationPending()
        {
            return CancellationPendingCallback != null && CancellationPendingCallback();
        }
    }
}
