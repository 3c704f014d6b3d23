/*
 * Empty subclass of CNoeudXFacade that gives the node facade a concrete cast target.
 */
using LanteNor.ADA.VDStructWrappers;

internal class CNoeudFacade : CNoeudXFacade
{
}
