/*
 * Shows a render target as a textured quad in 3D space. The constructors build a 1.33 by 1 Quad at
 * quadPosition, facing Backward with Up as its up direction. Init must be called with a
 * GraphicsDevice before Update or Draw, because it creates the BasicEffect they use. Update
 * rebuilds the world matrix from Position and the X component of Rotation. Draw renders the quad
 * once per effect pass at the given alpha.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using InkTD;
using InkTD.Animation;
namespace InkTD
{
    public class Surface3D
    {
        public Quad quad;
        public Microsoft.Xna.Framework.Vector3 quadPosition = new Microsoft.Xna.Framework.Vector3(0, .1f, 0);
        public RenderTarget2D quadTexture;
        public BasicEffect quadEffect;
        public VertexDeclaration vertexDeclaration;
        public Ref<Vector3> Position = new Vector3(0,-2,0);
        public Ref<Vector3> Rotation = Vector3.Zero;

        public Surface3D(RenderTarget2D target)
        {
            quadTexture = target;
            // The quad is built from the default quadPosition field.
            quad = new Quad(quadPosition, Vector3.Backward, Vector3.Up, 1.33f, 1f);
        }

        public Surface3D(RenderTarget2D target, Vector3 quadPosition)
        {
            quadTexture = target;
            this.quadPosition = quadPosition;
            // The field is assigned first so the quad is built at the position passed in.
            quad = new Quad(quadPosition, Vector3.Backward, Vector3.Up, 1.33f, 1f);
        }

        public void Init(GraphicsDevice gd)
        {
            quadEffect = new BasicEffect(gd);
            // The world matrix starts as Identity, and Update replaces it every frame.
            quadEffect.World = Matrix.Identity;
            quadEffect.View = Game1.View;
            quadEffect.Projection = Game1.Projection;
            quadEffect.TextureEnabled = true;
            quadEffect.Texture = quadTexture;

            // Position sits at byte offset 0, the normal at 12 and the texture coordinate at 24,
            // matching three, three and two floats.
            vertexDeclaration = new VertexDeclaration(new VertexElement[]
                {
                new VertexElement(0, VertexElementFormat.Vector3, VertexElementUsage.Position, 0),
                new VertexElement(sizeof(float) * 3, VertexElementFormat.Vector3, VertexElementUsage.Normal, 0),
                new VertexElement(sizeof(float) * 6, VertexElementFormat.Vector2, VertexElementUsage.TextureCoordinate, 0)
                }
            );
        }

        public void SetWorldMatrix(Matrix m)
        {
            quadEffect.World = m;
        }

        public void SetViewMatrix(Matrix m)
        {
            quadEffect.View = m;
        }

        public void Update(GameTime gameTime)
        {
            // Rotates the quad about a pivot at height 0.6 instead of its own position. With
            // Position (0,-2,0), the offset is (0,-2.6,0). It is rotated around X and the pivot is
            // added back. The world matrix then applies the same rotation to the quad before
            // translating it to that point.
            var origin = new Vector3(0, 0.6f, 0);
            var toOrigin = Position - origin;
            var rotation = Matrix.CreateRotationX(Rotation.Value.X);
            toOrigin = Vector3.Transform(toOrigin, rotation);
            var adjustedPos = toOrigin + origin;
            SetWorldMatrix(rotation * Matrix.CreateTranslation(adjustedPos));
        }

        public void Draw(GraphicsDevice gd, float alpha)
        {
            quadEffect.Alpha = alpha;

            foreach (EffectPass pass in quadEffect.CurrentTechnique.Passes)
            {
                pass.Apply();
                // Draws 4 vertices starting at index 0, as 2 triangles read from the quad's index
                // list.
                gd.DrawUserIndexedPrimitives<VertexPositionNormalTexture>(PrimitiveType.TriangleList, quad.Vertices, 0, 4, quad.Indexes, 0, 2);
            }
        }
    }
}
