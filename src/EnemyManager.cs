/*
 * Holds every layer's enemy spawn points and hermitage sites in static lists, fills them once in
 * the constructor from hand-placed grid paths, and drives them each frame. The constructor must
 * run after LayerManager.layers is filled, because it makes one inner list per layer and then
 * writes straight into indexes 0 to 4. Update ticks every spawn point on all layers. Draw and
 * getEnemiesOnLayer read only the one layer they are given. Since the fields are static, they can
 * be read without an instance, and building a second EnemyManager replaces them with fresh lists.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using InkTD.Entities;


namespace InkTD
{
    public class EnemyManager
    {
        /// <summary>
        /// The outer index is the layer number, and each inner list holds that layer's spawn points
        /// in the order AddSpawnPoint received them.
        /// </summary>
        public static List<List<SpawnPoint>> spawnList;
        /// <summary>
        /// Each constructor run replaces this with a new Drill.
        /// </summary>
        public static Drill firstDrill;
        /// <summary>
        /// Indexed by layer like spawnList; this class only draws the sites' health, and Update
        /// never touches them.
        /// </summary>
        public static List<List<HermitageSite>> hermitages;


        public EnemyManager()
        {
            hermitages = new List<List<HermitageSite>>();
            spawnList = new List<List<SpawnPoint>>();
            // Every layer gets its own inner list, so a layer with no spawns yields nothing in
            // Update, Draw or getEnemiesOnLayer instead of going out of range; with fewer than
            // five layers, the fixed indexes below throw ArgumentOutOfRangeException.
            for(int x = 0; x < LayerManager.layers.Count; x++)
            {
                hermitages.Add(new List<HermitageSite>());
                spawnList.Add(new List<SpawnPoint>());
            }

            


            // Each path is a list of grid cells in which every step moves one cell horizontally or
            // vertically; every path starts beside the drill cell (7,4) and ends on column 0 or 14
            // or row 0 or 9. This one goes up from (7,3), west to column 3, down to row 6 and east
            // to (14,6).
            List<Point> points = new List<Point>();
            points.Add(new Point(7, 3));
            points.Add(new Point(7, 2));
            points.Add(new Point(6, 2));
            points.Add(new Point(5, 2));
            points.Add(new Point(4, 2));
            points.Add(new Point(3, 2));
            points.Add(new Point(3, 3));
            points.Add(new Point(3, 4));
            points.Add(new Point(3, 5));
            points.Add(new Point(3, 6));
            points.Add(new Point(4, 6));
            points.Add(new Point(5, 6));
            points.Add(new Point(6, 6));
            points.Add(new Point(7, 6));
            points.Add(new Point(8, 6));
            points.Add(new Point(9, 6));
            points.Add(new Point(10, 6));
            points.Add(new Point(11, 6));
            points.Add(new Point(12, 6));
            points.Add(new Point(13, 6));
            points.Add(new Point(14, 6));
            // The SpawnPoint's first argument matches the index of the list it is stored in, here
            // 0, and every later call keeps that match.
            AddSpawnPoint(spawnList[0], new SpawnPoint(0, points));
            // Each hermitage site sits on a cell of its layer's path: (3,4), (5,6) and (12,6) all
            // appear above. The second argument repeats the layer, and the third is shared by all
            // sites of a layer: 5 here, then 8, 12, 16 and 20.
            hermitages[0].Add(new HermitageSite(new Point(3, 4), 0,5));
            hermitages[0].Add(new HermitageSite(new Point(5, 6), 0,5));
            hermitages[0].Add(new HermitageSite(new Point(12, 6), 0,5));



            // A fresh list per path leaves the previous list object untouched after it went to its
            // SpawnPoint; layer 1 gets two westward paths, from (7,3) to (0,4) and from (7,5) to
            // (0,6).
            points = new List<Point>();
            points.Add(new Point(7, 3));
            points.Add(new Point(7, 2));
            points.Add(new Point(6, 2));
            points.Add(new Point(5, 2));
            points.Add(new Point(4, 2));
            points.Add(new Point(4, 3));
            points.Add(new Point(3, 3));
            points.Add(new Point(2, 3));
            points.Add(new Point(2, 4));
            points.Add(new Point(1, 4));
            points.Add(new Point(0, 4));
            hermitages[1].Add(new HermitageSite(new Point(4, 2), 1, 8));
            hermitages[1].Add(new HermitageSite(new Point(1, 4), 1, 8));
            AddSpawnPoint(spawnList[1], new SpawnPoint(1, points));

            points = new List<Point>();
            points.Add(new Point(7, 5));
            points.Add(new Point(7, 6));
            points.Add(new Point(6, 6));
            points.Add(new Point(5, 6));
            points.Add(new Point(4, 6));
            points.Add(new Point(4, 5));
            points.Add(new Point(3, 5));
            points.Add(new Point(2, 5));
            points.Add(new Point(2, 6));
            points.Add(new Point(1, 6));
            points.Add(new Point(0, 6));
            AddSpawnPoint(spawnList[1], new SpawnPoint(1, points));
            hermitages[1].Add(new HermitageSite(new Point(4, 5), 1, 8));
            hermitages[1].Add(new HermitageSite(new Point(1, 6), 1, 8));
            

            // Layer 2 has a west path from (6,4) to (0,4) and an east path from (8,4) to (14,4),
            // each with two sites on its own cells.
            points = new List<Point>();
            points.Add(new Point(6, 4));
            points.Add(new Point(6, 3));
            points.Add(new Point(6, 2));
            points.Add(new Point(5, 2));
            points.Add(new Point(4, 2));
            points.Add(new Point(4, 3));
            points.Add(new Point(4, 4));
            points.Add(new Point(3, 4));
            points.Add(new Point(2, 4));
            points.Add(new Point(1, 4));
            points.Add(new Point(0, 4));
            AddSpawnPoint(spawnList[2], new SpawnPoint(2, points));
            hermitages[2].Add(new HermitageSite(new Point(4, 3), 2, 12));
            hermitages[2].Add(new HermitageSite(new Point(1, 4), 2, 12));



            points = new List<Point>();
            points.Add(new Point(8, 4));
            points.Add(new Point(8, 5));
            points.Add(new Point(8, 6));
            points.Add(new Point(9, 6));
            points.Add(new Point(10, 6));
            points.Add(new Point(10, 5));
            points.Add(new Point(10, 4));
            points.Add(new Point(11, 4));
            points.Add(new Point(12, 4));
            points.Add(new Point(13, 4));
            points.Add(new Point(14, 4));
            AddSpawnPoint(spawnList[2], new SpawnPoint(2, points));
            hermitages[2].Add(new HermitageSite(new Point(10, 5), 2,12));
            hermitages[2].Add(new HermitageSite(new Point(13, 4), 2,12));

            // Layer 3 has a single path that starts at (6,4), wraps closely round the drill cell,
            // then circles wider through rows 1 and 8 and exits at (2,0). Its four sites, (8,6),
            // (4,1), (10,8) and (2,8), are all cells where the path turns.
            points = new List<Point>();


            points.Add(new Point(6, 4));
            points.Add(new Point(6, 3));
            points.Add(new Point(7, 3));
            points.Add(new Point(8, 3));
            points.Add(new Point(8, 4));

            points.Add(new Point(8, 5));
            points.Add(new Point(8, 6));
            points.Add(new Point(7, 6));
            points.Add(new Point(6, 6));
            points.Add(new Point(5, 6));
            points.Add(new Point(4, 6));
            points.Add(new Point(4, 5));
            points.Add(new Point(4, 4));
            points.Add(new Point(4, 3));
            points.Add(new Point(4, 2));
            points.Add(new Point(4, 1));
            points.Add(new Point(5, 1));
            points.Add(new Point(6, 1));
            points.Add(new Point(7, 1));
            points.Add(new Point(8, 1));
            points.Add(new Point(9, 1));
            points.Add(new Point(10, 1));
            points.Add(new Point(10, 2));
            points.Add(new Point(10, 3));
            points.Add(new Point(10, 4));
            points.Add(new Point(10, 5));
            points.Add(new Point(10, 6));
            points.Add(new Point(10, 7));
            points.Add(new Point(10, 8));
            points.Add(new Point(9, 8));
            points.Add(new Point(8, 8));
            points.Add(new Point(7, 8));
            points.Add(new Point(6, 8));
            points.Add(new Point(5, 8));
            points.Add(new Point(4, 8));
            points.Add(new Point(3, 8));
            points.Add(new Point(2, 8));
            points.Add(new Point(2, 7));
            points.Add(new Point(2, 6));
            points.Add(new Point(2, 5));
            points.Add(new Point(2, 4));
            points.Add(new Point(2, 3));
            points.Add(new Point(2, 2));
            points.Add(new Point(2, 1));
            points.Add(new Point(2, 0));
            hermitages[3].Add(new HermitageSite(new Point(8, 6), 3, 16));
            hermitages[3].Add(new HermitageSite(new Point(4, 1), 3, 16));
            hermitages[3].Add(new HermitageSite(new Point(10, 8), 3, 16));
            hermitages[3].Add(new HermitageSite(new Point(2, 8), 3, 16));
            AddSpawnPoint(spawnList[3], new SpawnPoint(3, points));
            
            // Layer 4 has four paths, one leaving from each cell next to the drill, with one site
            // each. The sites (1,0) and (14,3) are the last cells of their paths.
            points = new List<Point>();
            points.Add(new Point(7, 3));
            points.Add(new Point(6, 3));
            points.Add(new Point(6, 2));
            points.Add(new Point(5, 2));
            points.Add(new Point(4, 2));
            points.Add(new Point(4, 3));
            points.Add(new Point(3, 3));
            points.Add(new Point(2, 3));
            points.Add(new Point(1, 3));
            points.Add(new Point(1, 2));
            points.Add(new Point(1, 1));
            points.Add(new Point(1, 0));
            AddSpawnPoint(spawnList[4], new SpawnPoint(4, points));
            hermitages[4].Add(new HermitageSite(new Point(1, 0), 4, 20));

            points = new List<Point>();
            points.Add(new Point(6, 4));
            points.Add(new Point(6, 5));
            points.Add(new Point(5, 5));
            points.Add(new Point(4, 5));
            points.Add(new Point(3, 5));
            points.Add(new Point(2, 5));
            points.Add(new Point(2, 6));
            points.Add(new Point(1, 6));
            points.Add(new Point(1, 7));
            points.Add(new Point(1, 8));
            points.Add(new Point(0, 8));
            AddSpawnPoint(spawnList[4], new SpawnPoint(4, points));
            hermitages[4].Add(new HermitageSite(new Point(3, 5), 4, 20));

            points = new List<Point>();
            points.Add(new Point(8, 4));
            points.Add(new Point(8, 5));
            points.Add(new Point(9, 5));
            points.Add(new Point(9, 4));
            points.Add(new Point(10, 4));
            points.Add(new Point(10, 3));
            points.Add(new Point(11, 3));
            points.Add(new Point(12, 3));
            points.Add(new Point(13, 3));
            points.Add(new Point(14, 3));
            AddSpawnPoint(spawnList[4], new SpawnPoint(4, points));
            hermitages[4].Add(new HermitageSite(new Point(14, 3), 4, 20));

            points = new List<Point>();
            points.Add(new Point(7, 5));
            points.Add(new Point(7, 6));
            points.Add(new Point(7, 7));
            points.Add(new Point(8, 7));
            points.Add(new Point(9, 7));
            points.Add(new Point(9, 8));
            points.Add(new Point(10, 8));
            points.Add(new Point(11, 8));
            points.Add(new Point(12, 8));
            points.Add(new Point(12, 9));
            points.Add(new Point(13, 9));
            points.Add(new Point(14, 9));
            AddSpawnPoint(spawnList[4], new SpawnPoint(4, points));
            hermitages[4].Add(new HermitageSite(new Point(10, 8), 4, 20));



            // Only layer 0 gets a drill, yet the paths on every layer start next to this cell.
            firstDrill = new Drill(new Point(7, 4), 0);
        }
        /// <summary>
        /// Routing each spawn point through here marks its path with setPathUnbuildable as it is
        /// stored; adding to spawnList directly would skip that step.
        /// </summary>
        public void AddSpawnPoint(List<SpawnPoint> list, SpawnPoint sp)
        {
            list.Add(sp);
            sp.setPathUnbuildable();
        }

        /// <summary>
        /// Ticks spawn points on every layer, not just the one handed to Draw.
        /// </summary>
        public void Update(GameTime time)
        {
            foreach (List<SpawnPoint> sps in spawnList)
            {
                foreach (SpawnPoint sp in sps)
                {
                    sp.Update(time);
                }
            }
        }

        /// <summary>
        /// drawLayer must be a valid index into both lists. All spawn points' Draw calls are issued
        /// before any DrawHealth, so health bars come after every sprite of the layer; hermitage
        /// health comes last.
        /// </summary>
        public void Draw(SpriteBatch sb, int drawLayer)
        {
            foreach (SpawnPoint sp in spawnList[drawLayer])
            {
                sp.Draw(sb);
            }

            foreach (SpawnPoint sp in spawnList[drawLayer])
            {
                sp.DrawHealth(sb);
            }

            foreach (HermitageSite hs in hermitages[drawLayer]) hs.DrawHealth(sb);
        }
        /// <summary>
        /// Builds a new list on each call by appending each spawn point's enemies in spawnList
        /// order, so adding to or removing from the result leaves the spawn points' own lists
        /// unchanged. A layer with no spawn points gives an empty list, and a layer index out of
        /// range throws.
        /// </summary>
        public static List<Enemy> getEnemiesOnLayer(int layer)
        {
            List<Enemy> enemieslist = new List<Enemy>();
            foreach (SpawnPoint _sp in EnemyManager.spawnList[layer])
                enemieslist.AddRange(_sp.enemies);


 
            
            return enemieslist;
        }
    }
}
