using System;
using System.Globalization;
using System.Runtime.InteropServices;

/// <summary>
/// The host's load cases of a scenario: one per wind direction (one when the scenario has no
/// direction), made in the scenario's document the first time they are asked for, kept in a host
/// array (the scenario's _chargements). The document owns the load cases; the scenario frees only
/// its array.
/// </summary>
internal static class ChargementsScenario
{
    internal static unsafe CChargement* GetChargement(ref IntPtr chargements, CDDocument* pDoc, int nDirection, int nDirections, string nom)
    {
        if (chargements == IntPtr.Zero)
        {
            chargements = Marshal.AllocHGlobal(sizeof(CChargement*) * (nDirections + 1));
            CChargement** vide = (CChargement**)chargements;
            for (int i = 0; i <= nDirections; i++)
            {
                vide[i] = null;
            }
        }

        CChargement** tableau = (CChargement**)chargements;
        if (tableau[nDirection] == null)
        {
            tableau[nDirection] = NativeMethods.CDDocument_AjouteChargement(pDoc, nom);
        }

        return tableau[nDirection];
    }

    internal static void Libere(ref IntPtr chargements)
    {
        if (chargements != IntPtr.Zero)
        {
            Marshal.FreeHGlobal(chargements);
            chargements = IntPtr.Zero;
        }
    }

    internal static string Nombre(double valeur)
    {
        return valeur.ToString("0.###", CultureInfo.InvariantCulture);
    }
}

internal partial class ADAIceWeightScenario
{
    /// <summary>The load case of the ice weight (one for the scenario).</summary>
    internal unsafe CChargement* GetChargement()
    {
        return ChargementsScenario.GetChargement(ref this._chargements, this.m_pDoc, 0, 1,
            "Poids de glace " + ChargementsScenario.Nombre(this.IceThickness * 1000) + " mm");
    }

    private void DisposeObject(bool disposing)
    {
        ChargementsScenario.Libere(ref this._chargements);
    }
}

internal partial class AdaCsaWindLoadScenario
{
    /// <summary>The load case of the wind along direction nDirection of DirectionsVent.</summary>
    internal unsafe CChargement* GetChargement(int nDirection)
    {
        return ChargementsScenario.GetChargement(ref this._chargements, this.m_pDoc, nDirection, this.DirectionsVent.Count,
            "Vent CSA, direction " + (nDirection + 1));
    }

    private void DisposeObject(bool disposing)
    {
        ChargementsScenario.Libere(ref this._chargements);
    }
}

internal partial class AdaEnvCanWindLoadScenario
{
    internal unsafe CChargement* GetChargement()
    {
        return ChargementsScenario.GetChargement(ref this._chargements, this.m_pDoc, 0, 1,
            "Vent Environnement Canada");
    }

    private void DisposeObject(bool disposing)
    {
        ChargementsScenario.Libere(ref this._chargements);
    }
}

internal partial class AdaJalmeTecWindLoadScenario
{
    internal unsafe CChargement* GetChargement()
    {
        return ChargementsScenario.GetChargement(ref this._chargements, this.m_pDoc, 0, 1,
            "Vent JalmeTec");
    }

    private void DisposeObject(bool disposing)
    {
        ChargementsScenario.Libere(ref this._chargements);
    }
}
