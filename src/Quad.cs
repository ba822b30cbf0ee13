using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace InkTD {
    /// <summary>
    /// Builds a flat rectangle in 3D from a centre, a facing normal and an up direction, then fills
    /// a four-vertex, two-triangle mesh for it. Vertices and Indexes are arrays, so copies of the
    /// struct share them.
    /// </summary>
    public struct Quad
    {
        public Vector3 Origin;
        public Vector3 UpperLeft;
        public Vector3 LowerLeft;
        public Vector3 UpperRight;
        public Vector3 LowerRight;
        public Vector3 Normal;
        public Vector3 Up;
        public Vector3 Left;
        
        public VertexPositionNormalTexture[] Vertices;
        public short[] Indexes;

        public Quad(Vector3 origin, Vector3 normal, Vector3 up, float width, float height)
        {
            Vertices = new VertexPositionNormalTexture[4];
            Indexes = new short[6];

            Origin = origin;
            Normal = normal;
            Up = up;

            // For normal (0,0,1) and up (0,1,0), Left is (-1,0,0). Width 2 and height 2 then give
            // UpperLeft (-1,1,0) and LowerRight (1,-1,0).
            Left = Vector3.Cross(normal, Up);

            Vector3 uppercenter = (Up * height / 2) + origin;
            UpperLeft = uppercenter + (Left * width / 2);
            UpperRight = uppercenter - (Left * width / 2);
            LowerLeft = UpperLeft - (Up * height);
            LowerRight = UpperRight - (Up * height);

            FillVertices();
        }

        private void FillVertices()
        {
            // Texture V grows downward, so the upper corners take V 0.
            Vector2 textureUpperLeft = new Vector2(0.0f, 0.0f);
            Vector2 textureUpperRight = new Vector2(1.0f, 0.0f);
            Vector2 textureLowerLeft = new Vector2(0.0f, 1.0f);
            Vector2 textureLowerRight = new Vector2(1.0f, 1.0f);

            //Assign vertices positions and proper normals
            for (int i = 0; i < Vertices.Length; i++)
            {
                Vertices[i].Normal = this.Normal;
            }

            Vertices[0].Position = LowerLeft;
            Vertices[0].TextureCoordinate = textureLowerLeft;
            Vertices[1].Position = UpperLeft;
            Vertices[1].TextureCoordinate = textureUpperLeft;
            Vertices[2].Position = LowerRight;
            Vertices[2].TextureCoordinate = textureLowerRight;
            Vertices[3].Position = UpperRight;
            Vertices[3].TextureCoordinate = textureUpperRight;

            //Set the index buffer for each vertex, using clockwise winding
            Indexes[0] = 0;
            Indexes[1] = 1;
            Indexes[2] = 2;
            Indexes[3] = 2;
            Indexes[4] = 1;
            // The two triangles are lower-left, upper-left, lower-right and then lower-right,
            // upper-left, upper-right. They share the diagonal between vertices 1 and 2.
            Indexes[5] = 3;
        }
    }
}
