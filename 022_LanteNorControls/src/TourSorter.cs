/*
 * Orders TreeNodes by tree level. Root nodes compare by Name. Second-level nodes compare by the
 * first integer in their List<int> Tag, in ascending order. Deeper nodes compare by the non-digit,
 * non-hyphen text of their names in descending order. When that text is equal, they compare by the
 * embedded numbers, with larger numbers first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

/*
 * Fonction de tri pour l'arbre des assignations
 */
public class TourSorter:IComparer
{
    public int Compare(  object x,  object y )  
    {
        var treeNode1 = (TreeNode)x;
        var treeNode2 = (TreeNode)y;
        // The level is read from the first node only, so both nodes are expected to be at the same
        // depth.
        switch (treeNode1.Level)
        {
            case 0:
                return trierPremierNiveau(treeNode1, treeNode2);
            case 1:
                return trierSecondNiveau(treeNode1, treeNode2);
            default:
                return trierDefaut(treeNode1, treeNode2);
        }
    }

    private int  trierPremierNiveau(TreeNode treeNode1, TreeNode treeNode2)
    {
        return treeNode1.Name.CompareTo(treeNode2.Name);
    }
    private int trierSecondNiveau(TreeNode treeNode1, TreeNode treeNode2)
    {
        // Tag must be a non-empty List<int>; the result is 1, -1 or 0 for a larger, smaller or
        // equal first value.
        if (((List < int >)treeNode1.Tag)[0] > ((List < int >)treeNode2.Tag)[0])
        {
            return 1;
        }
        if (((List < int >)treeNode1.Tag)[0] < ((List < int >)treeNode2.Tag)[0])
        {
            return -1;
        }
        return 0;
    }
    private int trierDefaut(TreeNode treeNode1, TreeNode treeNode2)
    {
        // Removes digits and hyphens; for example "T-12" and "T-3" both become "T".
        string p1 = new string((from c in treeNode1.Name where c != '-' && (c < '0' || c > '9') select c).ToArray());
        string p2 = new string((from c in treeNode2.Name where c != '-' && (c < '0' || c > '9') select c).ToArray());
        if (p1.Equals(p2))
        {
            // Each run of digits is one number, so "T-12" yields [12].
            MatchCollection mc1 = Regex.Matches(treeNode1.Name,@"\d+");
            MatchCollection mc2 = Regex.Matches(treeNode2.Name,@"\d+");

            int length=0;
            int[] num1 = new int[mc1.Count];
            int[] num2 = new int[mc2.Count];

            // The shorter list of numbers sets how many pairs are compared.
            if (mc1.Count == mc2.Count || mc1.Count < mc2.Count)
            {
                length = mc1.Count;
            }
            else if(mc1.Count > mc2.Count)
            {
                length = mc2.Count;
            }

            // Example: for "T-3" against "T-12", 3 < 12 returns 1, so "T-12" sorts before "T-3".
            for (int i = 0; i < length; i++)
            {
                num1[i] = Convert.ToInt32(mc1[i].Value);
                num2[i] = Convert.ToInt32(mc2[i].Value);
                // A larger number returns -1 and a smaller one returns 1, so numbers sort in reverse.
                if (num1[i] > num2[i])
                {
                    return -1;
                }
                else if (num1[i] < num2[i])
                {
                    return 1;
                }
            }
            // All compared numbers matched; extra numbers in the longer name are ignored.
            return 0;
        }
        // The operands are swapped, so names with different text sort in descending order.
        return (treeNode2.Name.CompareTo(treeNode1.Name));
    }

}
