/*
 * Runs a Game of Life board on a form. Cells live in oldcell as [column,row], each grid pixels
 * square over the gamen picture box. check computes each generation; Draw fits the arrays to the
 * current box size and paints live cells into gbmp. The time timer steps generations. The
 * always-on anytimecheck timer draws grid lines while stopped, keeps the window mode, updates the
 * status labels and recomputes CanStart. Settings are kept by a Serializing object in numbered
 * slots of System\config.lsc: 0 dead colour, 1 live colour, 2 import image, 3 grid lines, 4 user
 * grid size, 5 full screen. Boards are saved as .lif files.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MBLIB001;
using System.IO;

namespace LifeGame
{
    public partial class Life : Form
    {
        /// <summary>
        /// Back buffer the board is painted into and shown in gamen; it is one cell wider and
        /// taller than the picture box, and it is rebuilt on load and on resize.
        /// </summary>
        public Bitmap gbmp;
        /// <summary>
        /// Side of a cell in pixels; the board has trunc(width/grid) columns and trunc(height/grid)
        /// rows, e.g. a 640x431 box at 20 gives 32x21.
        /// </summary>
        public int grid = 20;
        public int usergrid = 20;
        /// <summary>
        /// Current board; 1 is alive, 0 dead.
        /// </summary>
        public int[,] oldcell;
        /// <summary>
        /// Same shape as oldcell; counts how many generations in a row each cell has been alive,
        /// and is 0 for a dead cell.
        /// </summary>
        public int[,] generation;
        /// <summary>
        /// Scratch array that check and Draw fill before it replaces oldcell.
        /// </summary>
        public int[,] newcell;
        /// <summary>
        /// Recomputed by anytimecheck; while it is false, Enter and 開始 do not start the timer.
        /// </summary>
        public bool CanStart = true;
        /// <summary>
        /// DC is the background and dead-cell colour, AC the live-cell colour; they are persisted
        /// in config slots 0 and 1.
        /// </summary>
        public Color DC = Color.White;
        public Color AC = Color.Black;
        
        public Life()
        {
            InitializeComponent();
        }

/// <summary>
/// Generation count shown as 年目; advanced by check and zeroed by クリア.
/// </summary>
public int year;
public bool drawgrid;
public bool sizechanged;
/// <summary>
/// While true, anytimecheck keeps the form borderless and covering the primary screen; it is loaded
/// from config slot 5.
/// </summary>
public bool sized;
/// <summary>
/// Holds the board in slot 0 for .lif files, while config holds the settings slots.
/// </summary>
private Serializing boardfile;

private Serializing config;
private bool gridhidden;

[System.Security.Permissions.UIPermission(System.Security.Permissions.SecurityAction.LinkDemand, Window = System.Security.Permissions.UIPermissionWindow.AllWindows)]
protected override bool ProcessDialogKey(Keys keyData)
{
// Keys are compared on their key code only, so modifiers are ignored, and every key still goes on
// to the base class. Enter starts, Pause stops, Page Down stops and steps once, Delete clears.
if ((keyData & Keys.KeyCode) == Keys.Return)
{
if (CanStart) time.Start();
                     
}
else if ((keyData & Keys.KeyCode) == Keys.Pause)
{
time.Stop();
}
else if ((keyData & Keys.KeyCode) == Keys.Next)
{
time.Stop();
check();
}
else if ((keyData & Keys.KeyCode) == Keys.Delete)
{
クリアToolStripMenuItem_Click(クリアToolStripMenuItem, null);   
}
else if ((keyData & Keys.KeyCode) == Keys.F12)
{
// F12 saves the bitmap as a BMP in the working directory, named from the current time with slashes
// and colons removed and half- or full-width spaces turned into underscores.
string stamp=System.DateTime.Now.ToString();
                  stamp=stamp.Replace("/","");
                  stamp=stamp.Replace(":","");
                  stamp=stamp.Replace(" ","_");
                  stamp=stamp.Replace("　","_");
gbmp.Save("Life_Capture"+stamp+".bmp",System.Drawing.Imaging.ImageFormat.Bmp);      
}
return base.ProcessDialogKey(keyData);
}
private void Life_Load(object sender, EventArgs e)
{
// Also used by クリア: it rebuilds empty board arrays sized to the picture box, so every cell and age
// is lost.
time.Stop();
float xa = gamen.Width;
float ya = gamen.Height;
int x = (int)(Math.Truncate(xa/grid));
int y = (int)(Math.Truncate(ya/grid));
gbmp?.Dispose();
gbmp = new Bitmap(gamen.Width+grid,gamen.Height+grid);
oldcell = new int[x, y];
generation = new int[x, y];
boardfile = new Serializing();
config = new Serializing();
string filpath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
      // Each colour is read on its own. If the file or slot can't be read, the current default is
      // written into that slot and the file is saved, which recreates a missing config.
      try
      {
        config.DeSerialize(filpath + "\\System\\config.lsc");
        DC = (System.Drawing.Color)config.GetData(0); //まとめてデータ取り出し（保存した順番通りに取り出せる）
      }
      catch
      {
         config.Idata(DC, 0);
        config.Serialize(filpath + "\\System\\config.lsc");  //まとめてシリアライズ
      }
      try
      {
        config.DeSerialize(filpath + "\\System\\config.lsc");
        AC = (System.Drawing.Color)config.GetData(1); //まとめてデータ取り出し（保存した順番通りに取り出せる）
      }
      catch
      {
         config.Idata(AC, 1);
         config.Serialize(filpath + "\\System\\config.lsc");  //まとめてシリアライズ
      }
                //必要なものーー　DrawGrid,sizechanged,usergrid  
       try
      {
        // These three settings have no fallback, so on an exception any values already set stay,
        // and the rest keep their old values.
        config.DeSerialize(filpath + "\\System\\config.lsc");
        if ((bool)config.GetData(3))
        {
            drawgrid = true;
        }
        else
        {
            drawgrid = false;
        }
        if ((bool)config.GetData(5))
        {
            sizechanged = true;
            sized = true;
        }
        else
        {
            sizechanged = false;
            sized = false;
        }
        usergrid = (int)config.GetData(4);
      }
      catch
      {
                //Noneー　エラーが出た時
      }
Draw();
}

private void time_Tick(object sender, EventArgs e)
{
check();
}
/// <summary>
/// Next generation: a live cell survives with 2 or 3 live neighbours, a dead cell is born with
/// exactly 3, and all others become dead. Edges don't wrap, so border cells count only neighbours
/// inside the board.
/// </summary>
public void check()
{
float xa = gamen.Width;
float ya = gamen.Height;
int w=0;
int n=0;
int y = (int)(Math.Truncate(ya/grid));
int x = (int)(Math.Truncate(xa/grid));
newcell = new int[x, y];

//グリッドが大きい時は初期化
if(y<=1 || x<=1){grid=20;Draw();return;}

for (int i = 0;i < y;i++)
{
for (int j = 0;j < x;j++)
{
// w selects which neighbours exist (i is the row, j the column): 0 top-left, 3 bottom-right, 4
// top-right, 5 bottom-left, 1 top edge, 2 left edge, 6 bottom edge, 7 right edge, 8 interior. E.g.
// on a 32x21 board, cell j=31, i=0 is case 4 and reads three neighbours.
if (i==0 && j==0)
{ w=0; }
else if (i==y-1 && j==x-1)
{ w=3; }
else if (i==0 && j==x-1)
{w=4; }
else if (i==y-1 && j==0)
{ w=5; }
else if (i==0)
{w=1; }
else if (j==0 )
{w=2; }
else if (i==y-1)
{w=6; }
else if (j==x-1)
{ w=7; }
else
{ w=8; }
switch (w)
{
case 0:
if(oldcell[j+1,i]==1){n++;}
if(oldcell[j+1,i+1]==1){n++;}
if(oldcell[j,i+1]==1){n++;}
break;
case 1:
if(oldcell[j-1,i]==1){n++;}
if(oldcell[j-1,i+1]==1){n++;}
if(oldcell[j+1,i]==1){n++;}
if(oldcell[j+1,i+1]==1){n++;}
if(oldcell[j,i+1]==1){n++;}
break;
case 2:
if(oldcell[j,i-1]==1){n++;}
if(oldcell[j+1,i-1]==1){n++;}
if(oldcell[j+1,i]==1){n++;}
if(oldcell[j+1,i+1]==1){n++;}
if(oldcell[j,i+1]==1){n++;}
break;
case 3:
if(oldcell[j-1,i]==1){n++;}
if(oldcell[j-1,i-1]==1){n++;}
if(oldcell[j,i-1]==1){n++;}
break;
case 4:
if(oldcell[j-1,i]==1){n++;}
if(oldcell[j-1,i+1]==1){n++;}
if(oldcell[j,i+1]==1){n++;}
break;
case 5:
if(oldcell[j,i-1]==1){n++;}
if(oldcell[j+1,i-1]==1){n++;}
if(oldcell[j+1,i]==1){n++;}
break;
case 6:
if(oldcell[j-1,i]==1){n++;}
if(oldcell[j-1,i-1]==1){n++;}
if(oldcell[j,i-1]==1){n++;}
if(oldcell[j+1,i-1]==1){n++;}
if(oldcell[j+1,i]==1){n++;}
break;
case 7:
if(oldcell[j,i-1]==1){n++;}
if(oldcell[j-1,i-1]==1){n++;}
if(oldcell[j-1,i]==1){n++;}
if(oldcell[j-1,i+1]==1){n++;}
if(oldcell[j,i+1]==1){n++;}
break;
case 8:
if(oldcell[j-1,i-1]==1){n++;}
if(oldcell[j,i-1]==1){n++;}
if(oldcell[j+1,i-1]==1){n++;}
if(oldcell[j+1,i]==1){n++;}
if(oldcell[j+1,i+1]==1){n++;}
if(oldcell[j,i+1]==1){n++;}
if(oldcell[j-1,i+1]==1){n++;}
if(oldcell[j-1,i]==1){n++;}
break;
}
//generation code ・・・
if(n<=1){
if(oldcell[j,i]==1){newcell[j, i]=0;generation[j,i]=0;}
else if(oldcell[j,i]==0){newcell[j, i]=0;generation[j,i]=0;}
}
// A birth raises the age from 0 to 1, and survival adds 1 to it.
if(n>1 && n<4){
if(oldcell[j,i]==1){newcell[j, i]=1;generation[j,i]++;}
else if(oldcell[j,i]==0){
if(n==3){newcell[j, i]=1;generation[j,i]++;}
else {newcell[j, i]=0;generation[j,i]=0;}
}
}
if(n>=4){
if(oldcell[j,i]==1){newcell[j, i]=0;generation[j,i]=0;}
else if(oldcell[j,i]==0){newcell[j, i]=0;generation[j,i]=0;}
}
n=0;
}
}

// oldcell is replaced only after every cell is computed, so every cell reads the previous
// generation.
year++;
oldcell=newcell;
yeart.Text=year+"年目";
Draw();
}

private void gamen_Click(object sender, EventArgs e)
{
float x,y;
int xp,yp;
// The cursor maps to a cell by truncating by grid, e.g. (45,70) at grid 20 toggles [2,3]; clicks
// in the leftover strip past the last whole cell are ignored.
Point cursorPos = this.gamen.PointToClient(Cursor.Position);
x = cursorPos.X;
y = cursorPos.Y;
xp = (int)(Math.Truncate(x/grid));
yp = (int)(Math.Truncate(y/grid));
if(xp >= oldcell.GetLength(0) || yp >= oldcell.GetLength(1)){return;}

if(oldcell[xp,yp]==1){
oldcell[xp,yp] = 0;
}
else {
oldcell[xp,yp] = 1;
}

//generation code ・・・
if(oldcell[xp,yp]==0){
// A toggled cell's age restarts at 1 if it is now alive and 0 if dead.
generation[xp,yp] = 0;
}
else {
generation[xp,yp] = 1;
}

Draw();
}
public void Draw(){
float xa = gamen.Width;
float ya = gamen.Height;
int y = (int)(Math.Truncate(ya/grid));
int x = (int)(Math.Truncate(xa/grid));
newcell = new int[x, y];
int[,] gnew=new int[x, y];//世代処理用変数

//初期化
int yold = oldcell.GetLength(1)-1;
int xold = oldcell.GetLength(0)-1;

using (Graphics g = Graphics.FromImage(gbmp)){
g.Clear(DC);//背景色（死んだセルの色）
}


// When the cell count changed, the overlapping top-left part of oldcell and generation is copied
// into arrays of the new size. Added area starts dead and cut-off cells are dropped. The first
// group handles growth, the second shrinking, which then finds oldcell already resized. E.g. 32x21
// at grid 20 switched to 10 becomes 64x43 with all old cells kept.
if(oldcell.GetLength(0) < x && oldcell.GetLength(1) < y){
for (int i = 0;i <= xold;i++){
for (int j = 0;j <= yold;j++){
newcell[i, j] = oldcell[i, j];
gnew[i, j] = generation[i, j];//世代処理
}
}
oldcell=newcell;
generation=gnew;//世代処理用変数に代入
}

else if(oldcell.GetLength(0) < x){
for (int i = 0;i <= xold;i++){
for (int j = 0;j < y;j++){
newcell[i, j] = oldcell[i, j];
gnew[i, j] = generation[i, j];//世代処理
}
}
oldcell=newcell;
generation=gnew;//世代処理用変数に代入
}
else if(oldcell.GetLength(1) < y){
for (int i = 0;i < x;i++){
for (int j = 0;j <= yold;j++){
newcell[i, j] = oldcell[i, j];
gnew[i, j] = generation[i, j];//世代処理
}
}
oldcell=newcell;
generation=gnew;//世代処理用変数に代入
}


if(oldcell.GetLength(0) > x && oldcell.GetLength(1) > y)
{
for (int i = 0;i < x;i++){
for (int j = 0;j < y;j++){
newcell[i, j] = oldcell[i, j];
gnew[i, j] = generation[i, j];//世代処理
}
}
oldcell=newcell;
generation=gnew;//世代処理用変数に代入
}
else if(oldcell.GetLength(0) > x){
for (int i = 0;i < x;i++){
for (int j = 0;j < y;j++){
newcell[i, j] = oldcell[i, j];
gnew[i, j] = generation[i, j];//世代処理
}
}
oldcell=newcell;
generation=gnew;//世代処理用変数に代入
}
else if(oldcell.GetLength(1) > y){
for (int i = 0;i < x;i++){
for (int j = 0;j < y;j++){
newcell[i, j] = oldcell[i, j];
gnew[i, j] = generation[i, j];//世代処理
}
}
oldcell=newcell;
generation=gnew;//世代処理用変数に代入
}



// The bitmap was cleared to DC above, so only live cells are filled, each a grid-sized square at
// (column*grid, row*grid).
for (int i = 0;i < y;i++){
for (int j = 0;j < x;j++){
if(oldcell[j,i]==1){
using (Graphics g = Graphics.FromImage(gbmp)){
using (SolidBrush cell_b = new SolidBrush(AC))//生きたセルの色を登録
g.FillRectangle(cell_b, new Rectangle(j*grid,i*grid,grid,grid));//(x軸,y軸,大きさ,大きさ)―――塗りつぶし
}}
}
}
gamen.Image=gbmp;
}

private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
{
Application.Exit();
}

private void 開始ToolStripMenuItem_Click(object sender, EventArgs e)
{
if (CanStart) time.Start();
      
}

private void 停止ToolStripMenuItem_Click(object sender, EventArgs e)
{
time.Stop();
}

private void コマToolStripMenuItem_Click(object sender, EventArgs e)
{
time.Stop();
check();
}

private void クリアToolStripMenuItem_Click(object sender, EventArgs e)
{
// Life_Load has already redrawn an empty board and reread colours and settings.
Life_Load(this, null);
Draw();
year = 0;
}

private void g1_Click(object sender, EventArgs e)
{
// Each size item sets the cell size, lets Draw refit the board keeping its top-left cells, and
// unchecks the other sizes. CheckOnClick flips the clicked item itself.
grid = 1;
Draw();
g2.Checked = false;
g10.Checked = false;
g20.Checked = false;
g40.Checked = false;
g100.Checked = false;
guser.Checked = false;
}

private void toolStripMenuItem2_Click(object sender, EventArgs e)
{
grid = 2;
Draw();
g1.Checked = false;
g10.Checked = false;
g20.Checked = false;
g40.Checked = false;
g100.Checked = false;
guser.Checked = false;
}

private void toolStripMenuItem3_Click(object sender, EventArgs e)
{
grid = 10;
Draw();
g1.Checked = false;
g2.Checked = false;
g20.Checked = false;
g40.Checked = false;
g100.Checked = false;
guser.Checked = false;
}

private void toolStripMenuItem4_Click(object sender, EventArgs e)
{
grid = 20;
Draw();
g1.Checked = false;
g2.Checked = false;
g10.Checked = false;
g40.Checked = false;
g100.Checked = false;
guser.Checked = false;
}

private void toolStripMenuItem5_Click(object sender, EventArgs e)
{
grid = 40;
Draw();
g1.Checked = false;
g2.Checked = false;
g10.Checked = false;
g20.Checked = false;
g100.Checked = false;
guser.Checked = false;
}

private void toolStripMenuItem6_Click(object sender, EventArgs e)
{
grid = 100;
Draw();
g1.Checked = false;
g2.Checked = false;
g10.Checked = false;
g20.Checked = false;
g40.Checked = false;
guser.Checked = false;
}

private void 任意ToolStripMenuItem_Click(object sender, EventArgs e)
{
grid = usergrid;
Draw();
g1.Checked = false;
g2.Checked = false;
g10.Checked = false;
g20.Checked = false;
g40.Checked = false;
g100.Checked = false;
}

private void ランダムToolStripMenuItem_Click(object sender, EventArgs e)
{
// Sets every cell to 0 or 1 at random, with its age equal to that value.
int xold = oldcell.GetLength(0);
int yold = oldcell.GetLength(1);
generation = new int[xold, yold];//世代処理用変数
Random rnd = new Random();
for (int i = 0;i < xold;i++){
for (int j = 0;j < yold;j++){

oldcell[i,j] = rnd.Next(2);
generation[i,j]=oldcell[i,j];//世代処理用変数

}}
Draw();
}

private void Life_SizeChanged(object sender, EventArgs e)
{
// A resize discards the board and rebuilds empty arrays for the new box size. The colours are
// reread as in Life_Load, but the grid and window settings are not.
time.Stop();
float xa = gamen.Width;
float ya = gamen.Height;
int x = (int)(Math.Truncate(xa/grid));
int y = (int)(Math.Truncate(ya/grid));
gbmp?.Dispose();
gbmp = new Bitmap(gamen.Width+grid,gamen.Height+grid);
oldcell = new int[x, y];
generation = new int[x, y];
boardfile = new Serializing();
config = new Serializing();
string filpath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
      try
      {
        config.DeSerialize(filpath + "\\System\\config.lsc");
        DC = (System.Drawing.Color)config.GetData(0); //まとめてデータ取り出し（保存した順番通りに取り出せる）
      }
      catch
      {
           config.Idata(DC, 0);
        config.Serialize(filpath + "\\System\\config.lsc");  //まとめてシリアライズ
      }
      try
      {
        config.DeSerialize(filpath + "\\System\\config.lsc");
        AC = (System.Drawing.Color)config.GetData(1); //まとめてデータ取り出し（保存した順番通りに取り出せる）
      }
      catch
      {
           config.Idata(AC, 1);
           config.Serialize(filpath + "\\System\\config.lsc");  //まとめてシリアライズ
      }
Draw();
}

private void yeart_Click(object sender, EventArgs e)
{
}

private void anytimecheck_Tick(object sender, EventArgs e)
{
// At grid size 1 the lines would cover every cell, so they are hidden and gridhidden remembers
// to show them again once the size changes.
if (grid == 1)
{
    if (drawgrid || gridhidden)
    {
        drawgrid = false;
        gridhidden = true;
    }
}
else
{
    if (gridhidden)
    {
        drawgrid = true;
        gridhidden = false;
    }
}

// Lines are drawn over the bitmap only while stopped, each tick, up to the last whole cell. E.g.
// 640 wide at grid 20 gives vertical lines at 0, 20, …, 640, 33 in all. Draw erases them when it
// clears the bitmap.
if (!time.Enabled && drawgrid)
{
    float xa = gamen.Width;
float ya = gamen.Height;
int y = (int)(Math.Truncate(ya/grid)*grid);
int x = (int)(Math.Truncate(xa/grid)*grid);
using (Graphics g = Graphics.FromImage(gbmp))
{
  
	int ga = 0;
	while (ga <= y)
	{
		g.DrawLine(Pens.Black, new Point(0, ga), new Point(x, ga));
		ga += grid;
	}
	
	
	int gb = 0;
	while (gb <= x)
	{
		g.DrawLine(Pens.Black, new Point(gb, 0), new Point(gb, y));
		gb += grid;
	}
}

}

// Applied every tick: full screen puts a borderless form at the origin with the primary screen's
// size, otherwise the window is normal and sizable.
if (sized)
{
    this.FormBorderStyle = FormBorderStyle.None;
    Location = new Point(0, 0);
    Size = new System.Drawing.Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
}
else
{
    WindowState=FormWindowState.Normal;
    this.FormBorderStyle = FormBorderStyle.Sizable;
}

{
float xa,ya;
int x,y;
Point cursorPos = this.gamen.PointToClient(Cursor.Position);
xa = cursorPos.X;
ya = cursorPos.Y;
// Cursor cell shown 1-based and clamped to the board: x=45 at grid 20 gives 3列目, and x=-25 gives
// 0, raised to 1.
x= (int)(Math.Truncate(xa/grid))+1;
y= (int)(Math.Truncate(ya/grid))+1;

if (x <= 0)
{
x=1;
}
if (y <= 0)
{
y=1;
}
if (x > oldcell.GetLength(0))
{
x=oldcell.GetLength(0);
}
if (y > oldcell.GetLength(1))
{
y=oldcell.GetLength(1);
}

if (oldcell.GetLength(0) <= 1)
{
CanStart = false;
}
else
{
CanStart = true;
}
// This test overrides the one above, so CanStart is true only with at least two columns and two
// rows.
if (oldcell.GetLength(1) <= 1 || oldcell.GetLength(0) <= 1)
{
CanStart = false;
}
else
{
CanStart = true;
}

retsu.Text=x+"列目";
gyou.Text=y+"行目";
// If the lookup throws, the label keeps its previous text.
try{
generate.Text=generation[x-1,y-1]+"世代目";
}catch{}


gamen.Image=gbmp;
}
}

private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
{
string filpath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
// The dialog opens in SVDATA beside the executable.
SaveLif.InitialDirectory = filpath + "\\SVDATA";
if (SaveLif.ShowDialog() == DialogResult.OK)
{
// Only oldcell is written; ages are not saved.
boardfile.Idata(oldcell, 0);
boardfile.Serialize(SaveLif.FileName);
Status.Text = "セーブ完了："+SaveLif.FileName;
}
}

private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
{
if (OpenLif.ShowDialog() == DialogResult.OK)
{
// The loaded board may have another size; Draw fits it to the current box. The timer stops whether
// or not a file was chosen.
boardfile.DeSerialize(OpenLif.FileName);
oldcell = (int[,])boardfile.GetData(0);
Draw();
Status.Text = "ロード完了："+OpenLif.FileName;
}
time.Stop();
}

private void 死んでいるセルの色ToolStripMenuItem_Click(object sender, EventArgs e)
{
if (CellColor.ShowDialog() == DialogResult.OK)
{
// The colour is persisted to slot 0 at once; Draw repaints even after a cancel.
DC=CellColor.Color;
config.Idata(DC ,0);
config.Serialize(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\System\\config.lsc");  //まとめてシリアライズ
}
Draw();
}

private void 生きているセルの色ToolStripMenuItem_Click(object sender, EventArgs e)
{
if (CellColor.ShowDialog() == DialogResult.OK)
{
AC=CellColor.Color;
config.Idata(AC, 1);
config.Serialize(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\System\\config.lsc");  //まとめてシリアライズ
}
Draw();
}

private void menu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
{

}

private void 画像をインポートToolStripMenuItem_Click(object sender, EventArgs e)
{
time.Stop();
// Cancel returns with only the timer stopped.
if(MessageBox.Show("画像をインポートすると、時間がかなりかかります。よろしいですか？","警告",MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
{
}
else
{
return;
}
if (ImageO.ShowDialog() == DialogResult.OK)
{
Status.Text = "ロード中:"+ImageO.FileName;
クリアToolStripMenuItem_Click(null,null);
string filpath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
// The file name goes out through slot 2; after ImageChecker returns OK, slot 2 is reread as a
// Bitmap.
config.Idata(ImageO.FileName, 2);
        config.Serialize(filpath + "\\System\\config.lsc");  //まとめてシリアライズ
ImageChecker IC = new ImageChecker();
if (IC.ShowDialog() == DialogResult.OK)
{
Status.Text = "ロード完了"+ImageO.FileName;
       
	   config.DeSerialize(filpath + "\\System\\config.lsc");
Bitmap im = (System.Drawing.Bitmap)config.GetData(2);

// Only the part of the image that fits in the picture box is used.
int wid = im.Width > gamen.Width ? gamen.Width : im.Width;//緩急処理
int hei = im.Height > gamen.Height ? gamen.Height : im.Height;//緩急処理

int g = grid;
int bx = wid;
// Even sizes are kept and odd ones lose two, e.g. 640→640, 641→640→639.
bx = bx/2;bx=bx*2;
if(wid > bx){bx--;}
int by = hei;
by = by/2;by=by*2;
if(hei > by){by--;}
// 1 marks each pixel that Point_is_white rejects; other entries stay 0.
int[,] black = new int[bx+g, by+g];
int x,y;
for(x = 0;x < bx;x++){
for(y = 0;y < by;y++){
if(Point_is_white(x,y,im)){black[x,y]=0;}//もし白なら０,それ以外だったら1
else{black[x,y]=1;}//もし白じゃなかったら１
}}
int x2=0;
int y2=0;
int blackcount=0;
// With one-pixel cells the test is blackcount > 0, so any non-white pixel becomes a live cell.
if(g==1)
{
for(x2 = 0;x2 < bx;x2+=g){
for(y2 = 0;y2 < by;y2+=g)
{
for(int k = 0;k < g;k++){
for(int l = 0;l < g;l++){
int k2=k+x2;
int l2=l+y2;
blackcount=blackcount+black[k2,l2];}}
if(blackcount > (g*g)/2)//もし黒が１Ｘ１/2以上ならば
{
oldcell[x2/g,y2/g]=1;
}
else
{
oldcell[x2/g,y2/g]=0;
}
blackcount=0;
}}
}
else
{
// Only g×g blocks lying wholly within bx by by are read. A block is alive when at least half its
// pixels are dark by integer division, e.g. 200 of 400 at g=20.
for(x2 = 0;x2 <= bx-g;x2+=g){
for(y2 = 0;y2 <= by-g;y2+=g)
{
for(int k = 0;k < g;k++){
for(int l = 0;l < g;l++){
int k2=k+x2;
int l2=l+y2;
blackcount=blackcount+black[k2,l2];}}
if(blackcount >= (g*g)/2)//もし黒がｇＸｇ/2以上ならば
{
oldcell[x2/g,y2/g]=1;
}
else
{
oldcell[x2/g,y2/g]=0;
}
blackcount=0;
}}
}
im.Dispose();
}
}
Draw();
}

private void オプションToolStripMenuItem_Click(object sender, EventArgs e)
{
// On OK, slots 3, 5 and 4 are reread; turning full screen off also returns the window to 640x480.
configf config2 = new configf();
if (config2.ShowDialog() == DialogResult.OK)
{
string filpath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
      config.DeSerialize(filpath + "\\System\\config.lsc");
      if ((bool)config.GetData(3))
        {
            drawgrid = true;
        }
        else
        {
            drawgrid = false;
        }
        if ((bool)config.GetData(5))
        {
            sizechanged = true;
            sized = true;
        }
        else
        {
            Size = new System.Drawing.Size(640, 480);
            sizechanged = true;
            sized = false;
        }
        usergrid = (int)config.GetData(4);
}
}

public bool Point_is_white(int x,int y,Bitmap bm)//もし白ならtrue
{

  // Only the red channel is tested, so (255,0,0) also counts as white.
  if (bm.GetPixel(x, y).R == 255)
  {
  return true;
  }
    return false;
}
    }
}
