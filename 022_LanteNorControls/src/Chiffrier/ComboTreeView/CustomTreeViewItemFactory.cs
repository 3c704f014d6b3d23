/*
 * Builds a tree of ComboTreeViewItem nodes from flat items whose full paths use "->" as a
 * separator, then mirrors that tree into WinForms TreeNodes with images.
 * generate_Tree_ComboTreeViewItem sends each item through generate_Branche_ComboTreeViewItem into
 * a temporary root and returns that root's children. creerLesNoeudsAvecImage then walks the
 * resulting list recursively, adding one TreeNode per item and storing its sort info as the Tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

using LanteNor.Controls.Chiffrier.ComboTreeView;

namespace LanteNor.Controls.Chiffrier.ComboTreeView
{
    public class CustomTreeViewItemFactory
    {
        public static ComboTreeViewColumnItem create_ComboTreeViewColumnItem(Object sourceObject, String nom, String fullPath, List<int> infosTri, List<int> infosImage){
            return new ComboTreeViewColumnItem(sourceObject, nom, fullPath, infosTri, infosImage);
        }

        public static List<ComboTreeViewItem> generate_Tree_ComboTreeViewItem(IEnumerable<ComboTreeViewColumnItem> items){
            ComboTreeViewItem item = new ComboTreeViewItem();

            foreach(ComboTreeViewColumnItem treeItem in items){
                generate_Branche_ComboTreeViewItem(treeItem.getNom(), treeItem.getFullPath(), treeItem.getInfosTri(), treeItem.getInfosImage(), item);
            }

            return item.getListeEnfants();
        }

        private static void generate_Branche_ComboTreeViewItem(String nom, String fullPath, List<int> infosTri, List<int> infosImage, ComboTreeViewItem comboTreeViewItem)
        {
            // For fullPath "A->B->C" the segments are A, B and C. A and B become (or reuse)
            // intermediate nodes at levels 0 and 1. The leaf is added at level 2 under nom, so the
            // last segment itself never becomes a key.
            String[] items = fullPath.Split(new String[] { "->" }, StringSplitOptions.None);

            ComboTreeViewItem currentItem = comboTreeViewItem;
            ComboTreeViewItem aux;

            for (int count = 0; count < items.Length - 1; count++)
            {
                // Reuses a child whose key equals the segment, so items that share a path prefix
                // share branches. A new intermediate node takes the sort and image info of the
                // item that first creates it.
                aux = currentItem.getListeEnfants().Find(itemExistant => itemExistant.getClee().Equals(items[count]));
                if (aux != null)
                {
                    currentItem = aux;
                }
                else
                {
                    ComboTreeViewItem item = new ComboTreeViewItem(items[count], //cle
                                                                   items[count], //nom
                                                                   infosTri,     //info de tri du chilren item
                                                                   infosImage,   //info d'image du chillren item
                                                                   count);       //level du Noeud
                    currentItem.ajouterEnfant(item);
                    currentItem = item;
                }
            }

            // The leaf is added without the key lookup used for the intermediate segments.
            currentItem.ajouterEnfant(new ComboTreeViewItem(nom, nom, infosTri, infosImage, items.Length - 1));
        }

        public static void creerLesNoeudsAvecImage(List<ComboTreeViewItem> comboTreeViewItem, TreeNode noeudCourrent, ImageRegistry imageRegistry)
        {
            foreach (ComboTreeViewItem item in comboTreeViewItem)
            {
                if (item.isListeEnfantVide())
                {
                    // The same image index is used for both the normal and the selected state.
                    noeudCourrent.Nodes.Add(item.getClee(), item.getNom(), imageRegistry.getImageIndex(item), imageRegistry.getImageIndex(item));
                    // Find searches the whole subtree by key and tags the first match, which is
                    // the node just added only if no other node under noeudCourrent has the same
                    // key.
                    noeudCourrent.Nodes.Find(item.getClee(), true)[0].Tag = item.getInfosTri();
                }
                else
                {
                    noeudCourrent.Nodes.Add(item.getClee(), item.getNom(), imageRegistry.getImageIndex(item), imageRegistry.getImageIndex(item));
                    noeudCourrent.Nodes.Find(item.getClee(), true)[0].Tag = item.getInfosTri();
                    // Recurses into the children, using the found node as their parent.
                    creerLesNoeudsAvecImage(item.getListeEnfants(), noeudCourrent.Nodes.Find(item.getClee(), true)[0], imageRegistry);
                }
            }
        }
    }
}
