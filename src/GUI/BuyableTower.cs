/*
 * Holds the data for one tower offered for purchase (cost, name, description, type, layer count,
 * two texture names and a tint color), all set by the constructor and changeable afterward.
 */
using Microsoft.Xna.Framework;

namespace InkTD.GUI
{
    public class BuyableTower
    {
        public int cost;
        private string name;
        private string descrip;
        public int numLayers;
        public string towerType;
        /// <summary>
        /// The constructor always overwrites both texture defaults with its arguments.
        /// </summary>
        public string mainTex = "tower";
        public string secondaryTex = "turret";
        public Color color;
        //Constructor
        public BuyableTower(string name, string descrip, string type, int cost, int numLayers, string _mainTex, string _secTex, Color _color)
        {
            this.towerType = type;
            this.cost = cost;
            this.name = name;
            this.descrip = descrip;
            this.numLayers = numLayers;
            mainTex = _mainTex;
            secondaryTex = _secTex;
            color = _color;
        }
        //Accessors and mutators
        public int Cost { get { return this.cost; } set { this.cost = value; } }
        public string Name { get { return this.name; } set { this.name = value; } }
        public string Description { get { return this.descrip; } set { this.descrip = value; } }
    }
}
