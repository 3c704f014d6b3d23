/*
 * Sets fixed steel grades and reports its stabilizer number from the attached configuration when
 * one exists, otherwise from the stored field.
 */
using System.Xml.Serialization;

namespace LanteNor.ADAGTower.Modele
{
	public class TourStabilisateurTorsionMembrure: TourMembrure
	{
		private int _stabilisateurNumber;

		private TourStabilisateurTorsionConfig _stabilisateur;

		public TourStabilisateurTorsionMembrure(TourStabilisateurTorsionConfig tstc)
		{
			_stabilisateur = tstc;
			Materiau = "G40.21M-300W";
			MateriauxPlaque = "G40.21M-350W";
		}

		public TourStabilisateurTorsionMembrure()
		{
			Materiau = "G40.21M-300W";
			MateriauxPlaque = "G40.21M-350W";
		}

		[XmlAttribute]
		public int StabilisateurNumber
		{
			get
			{
				// With no configuration attached, the stored number is returned. The setter writes
				// only that field, so while a configuration is set, the value written is not what
				// is read.
				if (_stabilisateur == null)
				{
					return _stabilisateurNumber;
				}
				return _stabilisateur.StabilisateurNumber;
			}
			set
			{
				_stabilisateurNumber = value;
			}
		}

		/// <summary>
		/// Not written to XML; only StabilisateurNumber is serialized.
		/// </summary>
		[XmlIgnore]
		public TourStabilisateurTorsionConfig Stabilisateur
		{
			get
			{
				return _stabilisateur;
			}
			set
			{
				_stabilisateur = value;
			}
		}
	}
}
