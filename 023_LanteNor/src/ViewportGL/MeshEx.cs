/*
 * Adds a per-entity lighting switch to an Eyeshot mesh. Every constructor goes through Init, which
 * turns lighting on. Draw turns GL lighting off and applies a flat colour when the switch is off,
 * then lets the base mesh draw.
 */
using devDept.Eyeshot.Entities;
using System.Collections.Generic;
using OpenGL;

namespace LanteNor.ViewportGL
{
    internal class MeshEx : devDept.Eyeshot.Entities.Mesh, IEntityEx
    {
        internal MeshEx()
        {
            Init();
        }

        internal MeshEx(devDept.Eyeshot.Entities.meshNatureType meshNature)
            : base(meshNature)
        {
            Init();
        }

        internal MeshEx(IList<devDept.Geometry.Point3D> vertices, IList<devDept.Geometry.IndexTriangle> triangles)
            : base(vertices, triangles)
        {
            Init();
        }

        /// <summary>
        /// Init sets this to true in every constructor, so this false initial value never survives
        /// construction.
        /// </summary>
        bool _lightingEnabled = false;

        /// <summary>
        /// Gets or sets whether or not to calculate the Entity lighting
        /// </summary>
        public bool LightingEnabled
        {
            get { return _lightingEnabled; }
            set
            {
                _lightingEnabled = value;
            }
        }

        /// <summary>
        /// Code required to draw the entity.
        /// </summary>
        public override void Draw(float screenToWorld, float patternLen, float[] pattern, System.Collections.Generic.Dictionary<char, devDept.Eyeshot.CharData> charDefs)
        {
            if (LightingEnabled == false)
            {
                // Disabling lights.
                gl.Disable(gl.LIGHTING);

                // Simple color.
                gl.Color3f(Color.R / 255f, Color.G / 255f, Color.B / 255f);
            }

            // When lighting is off, the base drawing runs with GL lighting disabled and the flat
            // colour set above.
            base.Draw(screenToWorld, patternLen, pattern, charDefs);
        }

        private void Init()
        {
            LightingEnabled = true;
        }
    }
}
