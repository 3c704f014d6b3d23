/*
 * Checks the tower load generators end to end. Each test builds the host tower fixture, applies
 * dead, ice or wind loads to it, exports them through ExportFcd into a HostResults, and compares
 * the exported Total. The Wind helper clears the tower's loads, runs one wind scenario, and
 * exports it with the export method that matches its standard, so several wind runs can share one
 * tower.
 */
using System.Collections.Generic;
using LanteNor.ADACAD;
using LanteNor.Maths.Constant;
using LanteNor.Maths.Points;
using LanteNor.Tower;
using LanteNor.Tower.ConceptualModel;
using Xunit;
using static LanteNor.Tower.ConceptualModel.Config.Scenarios;
using Scenarios = LanteNor.Tower.ConceptualModel.Config.Scenarios;

public class LoadsTests
{
    [Fact]
    public void DeadAndIceWeightOfTheCableGoToTheLevelNodes()
    {
        HostProject project;
        Tower tower = HostTower.Build(out project);
        LoadGenerator generator = new LoadGenerator();
        generator.ApplyWeightLoad(tower, GravityAxis.ZAxis, new List<ISection>(), null);
        HostResults dead = new HostResults();
        ExportFcd.ExportDeadLoads(tower, dead);
        // Precision 3 compares to three decimals; 40.0 over the 20 m of cable is 2.0 per metre,
        // the rate the second test reuses.
        Assert.Equal(40.0, dead.Total, 3);

        IceWeightScenario ice = new IceWeightScenario { IceThickness = 0.02, IceDensity = 9000, NormeVersion = NORME_enum.NORME_TOUR_CSA_01 };
        generator.ApplyIceWeightLoad(tower, ice, GravityAxis.ZAxis, new List<ISection>(), null);
        HostResults iced = new HostResults();
        ExportFcd.ExportIceDeadLoads(tower, iced, ice);
        // ring of 15-gons between r = 0.025 and 0.045 over 20 m, times the density
        double ring = 7.5 * System.Math.Sin(2 * System.Math.PI / 15) * (0.045 * 0.045 - 0.025 * 0.025);
        // Precision 0 compares the two totals rounded to whole units.
        Assert.Equal(ring * 20 * 9000, iced.Total, 0);
    }

    [Fact]
    public void DeadWeightOfACableEndingBetweenLevelsIsCountedOnce()
    {
        HostProject project;
        Tower tower = HostTower.Build(out project);
        LinearEquipment cable = ((List<LinearEquipment>)tower.Equipments)[0];
        // Keeps the fixture's cable definition but replaces every equipment with one straight run
        // from z = 2 to z = 14, so the run is 12 m long and ends between levels.
        tower.Equipments = new List<LinearEquipment> { new LinearEquipment(cable.EquipmentDef, new[] { new Point3D(1.5, 0.3, 2), new Point3D(1.5, 0.3, 14) }) };
        new LoadGenerator().ApplyWeightLoad(tower, GravityAxis.ZAxis, new List<ISection>(), null);
        HostResults dead = new HostResults();
        ExportFcd.ExportDeadLoads(tower, dead);
        // 12 m at 2.0 per metre; a length taken at both neighbouring levels would give more than
        // 24.
        Assert.Equal(12 * 2.0, dead.Total, 3);
    }

    /// <summary>
    /// Scenarios.Add is called with the concrete type, so the runtime type picks the branch. A
    /// scenario that is neither CSA nor EnvCan is cast to JalmeTec, and any other type throws
    /// InvalidCastException.
    /// </summary>
    static double Wind(Tower tower, Scenarios.WindLoadScenario scenario)
    {
        Scenarios scenarios = new Scenarios();
        if (scenario is CSAWindLoadScenario) scenarios.Add((CSAWindLoadScenario)scenario);
        else if (scenario is EnvCanWindLoadScenario) scenarios.Add((EnvCanWindLoadScenario)scenario);
        else scenarios.Add((JalmeTecWindLoadScenario)scenario);
        // Clearing first keeps loads from an earlier call on the same tower out of this total.
        tower.ClearLoads();
        new WindLoadsGenerator().ApplyWindLoad(tower, scenarios, GravityAxis.ZAxis, new List<ISection>(), null);
        HostResults results = new HostResults();
        if (scenario is CSAWindLoadScenario) ExportFcd.ExportCsaWindLoad(tower, results, (CSAWindLoadScenario)scenario);
        else if (scenario is EnvCanWindLoadScenario) ExportFcd.ExportEnvCanWindLoad(tower, results, (EnvCanWindLoadScenario)scenario);
        else ExportFcd.ExportJalmeTecWindLoad(tower, results, (JalmeTecWindLoadScenario)scenario);
        return results.Total;
    }

    /// <summary>
    /// q goes into RefVelocity and ice into IceThickness. Gust factor 2, speed-up 1, open terrain
    /// and a single wind direction along +Y are fixed, so calls differ only in speed and ice.
    /// </summary>
    static CSAWindLoadScenario Csa(double q, double ice)
    {
        CSAWindLoadScenario s = new CSAWindLoadScenario { RefVelocity = q, GustFactor = 2, SpeedUpFactor = 1, IceThickness = ice,
            NormeVersion = NORME_enum.NORME_TOUR_CSA_01, Terrain = TERRAIN_TYPE_enum.OPEN_TERRAIN };
        s.DirectionsVent.Add(new Point3D(0, 1, 0));
        return s;
    }

    [Fact]
    public void WindLoadsByStandardGrowWithSpeedAndIce()
    {
        HostProject project;
        Tower tower = HostTower.Build(out project);
        double csa = Wind(tower, Csa(0.5, 0));
        Assert.True(csa > 0);
        // Each comparison changes one input against the baseline of 0.5 with no ice: first speed
        // 0.8, then ice 0.025.
        Assert.True(Wind(tower, Csa(0.8, 0)) > csa);
        Assert.True(Wind(tower, Csa(0.5, 0.025)) > csa);

        EnvCanWindLoadScenario env = new EnvCanWindLoadScenario { GustFactor = 1, SpeedUpFactor = 1, A1Vent = 1, A2Vent = 0.01, A3Vent = 0.3,
            ZhVent = 0.001, Z01Vent = 0.05, V01Vent = 30, ExposantVent = 0.2, NormeVersion = NORME_enum.NORME_TOUR_CSA_01 };
        double envCan = Wind(tower, env);
        Assert.True(envCan > 0);
        // Only V01Vent changes, from 30 to 40, on the same scenario object.
        env.V01Vent = 40;
        Assert.True(Wind(tower, env) > envCan);

        JalmeTecWindLoadScenario jalmetec = new JalmeTecWindLoadScenario { Vo = 30, Kr = 1, Kt = 1, NormeVersion = NORME_enum.NORME_TOUR_CSA_01 };
        double jt = Wind(tower, jalmetec);
        Assert.True(jt > 0);
        jalmetec.Vo = 40;
        Assert.True(Wind(tower, jalmetec) > jt);
    }

    [Fact]
    public void CsaPanelsBelowTheReferenceLevelTakeTheLowestFactor()
    {
        HostProject project;
        Tower tower = HostTower.Build(out project);
        CSAWindLoadScenario s = Csa(0.5, 0);
        // Only ReferenceLevel moves, from 10 to 20. Equal totals to six decimals mean that the
        // panels newly below the level get the same factor as those already below it.
        s.ReferenceLevel = 10;
        double oneBelow = Wind(tower, s);
        s.ReferenceLevel = 20;
        Assert.Equal(oneBelow, Wind(tower, s), 6);
    }

    [Fact]
    public void StandardsRunTogetherKeepTheirOwnLoads()
    {
        HostProject project;
        Tower tower = HostTower.Build(out project);
        EnvCanWindLoadScenario env = new EnvCanWindLoadScenario { GustFactor = 1, SpeedUpFactor = 1, A1Vent = 1, A2Vent = 0.01, A3Vent = 0.3,
            ZhVent = 0.001, Z01Vent = 0.05, V01Vent = 30, ExposantVent = 0.2, NormeVersion = NORME_enum.NORME_TOUR_CSA_01 };
        JalmeTecWindLoadScenario jalmetec = new JalmeTecWindLoadScenario { Vo = 30, Kr = 1, Kt = 1, NormeVersion = NORME_enum.NORME_TOUR_CSA_01 };
        double alone = Wind(tower, env);

        // Both scenarios run in one Scenarios set. Exporting only the EnvCan one must give the
        // same total as EnvCan alone, so the JalmeTec loads stay out of it.
        Scenarios both = new Scenarios();
        both.Add(env);
        both.Add(jalmetec);
        tower.ClearLoads();
        new WindLoadsGenerator().ApplyWindLoad(tower, both, GravityAxis.ZAxis, new List<ISection>(), null);
        HostResults results = new HostResults();
        ExportFcd.ExportEnvCanWindLoad(tower, results, env);
        Assert.Equal(alone, results.Total, 6);
    }
}
