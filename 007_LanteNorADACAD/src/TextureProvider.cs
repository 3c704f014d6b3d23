/*
 * Lazily built cache of Texture objects, one for each member type, keyed by the type's name. A
 * single instance, created on first use, holds the table. GetTexture looks up the name and calls
 * CreateTexture on a miss, which builds the texture and stores it. TextureDefinition is an
 * enum-like class whose four values are registered once and then fetched by name.
 */
using System;
using System.Collections;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.ADACAD.Properties;
using LanteNor.BaseClasses.EnumType;
using Enum = LanteNor.BaseClasses.EnumType.Enum;

namespace LanteNor.ADACAD
{
    internal class TextureProvider
    {
        /// <summary>
        /// The constructor is private, so Instance is the only place an object gets created; the
        /// table starts empty.
        /// </summary>
        private TextureProvider()
        {
            _loadedTexture = new Hashtable();
        }
        private Hashtable Elements
        {
            get { return _loadedTexture; }
        }
        //chargée a la demande
        private static TextureProvider _instance = null;
        /// <summary>
        /// The outer null test skips the lock once the instance exists. The inner test stops two
        /// threads that both saw null from creating two instances.
        /// </summary>
        private static TextureProvider Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (typeof(TextureProvider))
                    {
                        if (_instance == null)
                        {
                            _instance = new TextureProvider();
                        }
                    }
                }
                return _instance;
            }
        }
        /// <summary>
        /// Keys are TextureDefinition.Name strings and values are Texture objects.
        /// </summary>
        private Hashtable _loadedTexture;
        /// <summary>
        /// Enum-like type whose values are the instances registered with Enum.Add. The constructor
        /// is protected, so no outside code can create new values.
        /// </summary>
        public class TextureDefinition:LanteNor.BaseClasses.EnumType.Enum
        {
            /// <summary>Le nom du type de memebre bois</summary>
            static string WOOD_MEMBER_STRING = "WoodMember";
            /// <summary>Le nom du type de membre acier</summary>
            static string STEEL_MEMBER_STRING = "SteelMember";
            /// <summary>Le nom du type de membre beton</summary>
            static string CONCRETE_MEMBER_STRING = "ConcreteMember";
            /// <summary>Le nom du type de membre génerique</summary>
            static string UNDEFINED_MEMBER_STRING = "UndefinedMember";
            /// <summary>
            /// Registers the wood, steel, concrete and undefined values as 0 to 3. This runs before
            /// any static member is first used, so the Parse calls in the getters below can find
            /// the names.
            /// </summary>
            static TextureDefinition()
            {
                Enum.Add(new TextureDefinition(WOOD_MEMBER_STRING, 0));
                Enum.Add(new TextureDefinition(STEEL_MEMBER_STRING, 1));
                Enum.Add(new TextureDefinition(CONCRETE_MEMBER_STRING, 2));
                Enum.Add(new TextureDefinition(UNDEFINED_MEMBER_STRING, 3));
            }
            protected TextureDefinition(string name, int value)
                : base(name, value)
            { }
            ///<summary>Le type de membre bois</summary>
            public static TextureDefinition WoodMember
            {
                // Each getter looks the value up by name through Enum.Parse. The "as" cast yields
                // null if the result is not a TextureDefinition.
                get { return Enum.Parse(WOOD_MEMBER_STRING, typeof(TextureDefinition)) as TextureDefinition; }
            }
            ///<summary>Le type de memebre acier</summary>
            public static TextureDefinition SteelMember
            {
                get { return Enum.Parse(STEEL_MEMBER_STRING, typeof(TextureDefinition)) as TextureDefinition; }
            }
            /// <summary>Le type de membre beton</summary>
            public static TextureDefinition ConcreteMember
            {
                get { return Enum.Parse(CONCRETE_MEMBER_STRING, typeof(TextureDefinition)) as TextureDefinition; }
            }
            /// <summary>Le type de memebre génerique</summary>
            public static TextureDefinition UndefinedMember
            {
                get { return Enum.Parse(UNDEFINED_MEMBER_STRING, typeof(TextureDefinition)) as TextureDefinition; }
            }
        }
        /// <summary>
        /// Wood gets an image resource. Steel, concrete and undefined get one color used for
        /// ambient, diffuse and specular, plus a shininess of 0.5 for steel and 0.0 for the others.
        /// </summary>
        private static void CreateTexture(TextureDefinition texture)
        {
            Texture t = new Texture(texture.Name);

            if (texture == TextureDefinition.WoodMember)
            {
                t.Image = Resources.wood_pale;
            }
            else if (texture == TextureDefinition.SteelMember)
            {
                t.Ambient = t.Diffuse = t.Specular = System.Drawing.Color.DarkGray;
                t.Shininess = 0.5;
            }
            else if (texture == TextureDefinition.ConcreteMember)
            {
                t.Ambient = t.Diffuse = t.Specular = System.Drawing.Color.AntiqueWhite;
                t.Shininess = 0.0;
            }
            else if (texture == TextureDefinition.UndefinedMember)
            {
                t.Ambient = t.Diffuse = t.Specular = System.Drawing.Color.Red;
                t.Shininess = 0.0;
            }
            else
            {
                // Reached only by a definition other than the four handled above; nothing is
                // stored in that case.
                throw new NotImplementedException("Texture " + texture.ToString() + " not implemented");
            }
            // Assigning through the indexer replaces any entry already held under this name.
            TextureProvider.Instance.Elements[texture.Name] = t;
        }
        /// <summary>
        /// Example: the first call with SteelMember finds no "SteelMember" key and builds a
        /// DarkGray texture with 0.5 shininess. Every later call returns that same stored Texture
        /// object.
        /// </summary>
        public static Texture GetTexture(TextureDefinition texture)
        {
            if (!TextureProvider.Instance.Elements.ContainsKey(texture.Name))
                CreateTexture(texture);
            return TextureProvider.Instance.Elements[texture.Name] as Texture;
        }
    }
}
