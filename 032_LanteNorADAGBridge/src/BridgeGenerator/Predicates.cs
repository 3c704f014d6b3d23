/*
 * Public static Predicate<ISection> fields that select sections by their GetFamille code: two
 * match fixed sets of codes, and one accepts every section.
 */
using System;
using LanteNor.JallaNix;
using LanteNor.ADACAD;

namespace LanteNor.ADAGBridge.BridgeGenerator
{
    public static class Predicates
    {
        public static readonly Predicate<ISection> Acier_Beton = x =>
            x.GetFamille() == 1 || x.GetFamille() == 2 || x.GetFamille() == 3;

        public static readonly Predicate<ISection> Beton_Beton = x =>
            x.GetFamille() == 10 || x.GetFamille() == 15 || x.GetFamille() == 16 || x.GetFamille() == 11 || x.GetFamille() == 4;

        public static readonly Predicate<ISection> all_Section = x => true;
    }
}
