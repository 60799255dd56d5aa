using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gusano
{

	/// <summary>
	/// All objects derived from the Form class represent windows or dialog boxes that make up the user interface of an application.
	/// </summary>
	public partial class MainForm : Form
	{
		private const int incr = 10;
		private const int LIMITE = 190;
		private const int LIMITECERO= 0;
		bool inicio = true;
		private Panel raton= null;
		int siguiente = 0;
		public Panel[] panel = new Panel[80];
		int crear = 0;
		int dire = 1;
		private Point punto;
		public Point puntoCabeza;
		public Point puntoCola;
		int conta = 0;
		
		public MainForm()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
		}
		
		
		//Evento del programa. Empieza un nuevo gusano
		void MainFormLoad(object sender, EventArgs e)
		{
			dire = 4;
			inicio = true;
			InicioClick(this, null);
		}
		
		
		//Eventos botones
		void Bot_dereClick(object sender, EventArgs e)
		{
			dire = 1;
		}
		
		void Bot_abajoClick(object sender, EventArgs e)
		{
			dire = 0;
		}
		
		void Bot_izquiClick(object sender, EventArgs e)
		{
			dire = 2;
		}
		
		void BotArribaClick(object sender, EventArgs e)
		{
			dire = 3;
		}
		
		public void borrarGusano()
		{	
			for (int m = 0; m < 80; m++)
				{
					if (panel[m] != null)
					{
						panel[m].Dispose();
					}
				}
		}
		
		
		//Evento botón inicio. Comienza un nuevo tablero de juego
		void InicioClick(object sender, EventArgs e)
		{
			fin.Visible = false;
			
			conta = 0;
			contador.Text = conta.ToString();
			
			if (!inicio)
			{
				siguiente = 0;
				borrarGusano();
				dire = 4;
			}
			else
			{
				inicio = false;
			}
					
			if (raton != null)
			{
				raton.Dispose();
			}
			
			siguiente = crear = 0;
			
			tiempo.Enabled = true;
			tiempo.Start();
			
			// Called twice so the worm starts with a head and one segment, so crear is 2,
			// letting the first tick move.
			CrearCola();
			PonerRaton();
			CrearCola();
		
			
			punto.Y = 90;
			punto.X = 90;
			panel[0].Location = punto;
		} 
		
		//Creamos el panel del raton en una posición aleatoria
		public void PonerRaton()
		{
			// Next(1, 19) returns 1 to 18, so food lands on the 10-pixel grid between 10 and 180.
			// That keeps it inside Limite's bounds and makes exact Location equality with the head
			// possible.
			Random p = new Random();
			
			int x = p.Next(1, 19) * incr;
			int y = p.Next(1, 19) * incr;
			
			raton = new Panel();
			
			pista.Controls.Add(raton);
			raton.BackColor = Color.Yellow;
			raton.Size = new Size(incr, incr);
			raton.Location = new Point(x, y);
			
		}
		
		
		//Al crear un panel lo inicializamos
		public void CrearCola()
		{
			// Adds nothing once all 80 slots of panel are filled.
			if (crear < 80)
			{
				panel[crear] = new Panel();
				panel[crear].Parent = pista;
				
				// Slot 0 is always the red head, placed at the board centre (90,90).
				if (crear == 0)
				{
					panel[crear].BackColor= Color.Red;
					panel[0].Location = new Point(90,90);
				}
				else
				{
					panel[crear].BackColor = Color.Blue;
				}
				panel[crear].Size = new System.Drawing.Size(incr, incr);
				panel[crear].BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				
				if (crear > 0)
				{
					panel[crear].Location = puntoCola;
					panel[0].Location = puntoCabeza;
				} 
				crear = crear + 1;
				
			}
			
		}
		
		
		//Controlamos los límites del tablero
		public bool Limite()
		{
			// Both edges are excluded: X or Y of 0 or 190 ends the game, leaving 10 to 180 as
			// playable cells on the 200x200 board.
			if (panel[0].Location.X < LIMITE && panel[0].Location.Y < LIMITE && panel[0].Location.X > LIMITECERO
			    && panel[0].Location.Y > LIMITECERO)
			{
				return false;
			}
			else
			{
				return true;
			}
		}
		
		
		//Evento que actualiza cada cierto tiempo el movimiento del gusano y devuelve el itinerario del juego
		public void TiempoTick(object sender, EventArgs e)
		{
			if (!Limite())
			{
				if (panel[0].Location == raton.Location)
				{
					CrearCola();
					raton.Dispose();
					PonerRaton();
					
					conta = conta + 1;
					contador.Text = conta.ToString();
					
					// The 79th food eaten wins.
					if (conta > 78)
					{
						fin.Text = "Ganaste";
						fin.Visible = true;
						tiempo.Stop();
					}
				}
				
				// Each tick moves the segment at index siguiente to the new point and puts the head there.
				// siguiente counts down to 1, then is reset to crear - 1.
				if (siguiente == 0)
				{
					siguiente = crear - 1;
				}
				
				if (siguiente > 0)
				{
					// dire is 0 down, 1 right, 2 left, 3 up; 4 recentres on (90,90) after a
					// restart.
					switch(dire)
					{
						case 1: 
							punto.X +=  incr;
							break;
						
						case 0: 
							punto.Y += incr;
							break;
						
						case 2:
							punto.X -=  incr;
							break;
						
						case 3: 
							punto.Y -= incr;
							break;
						
						case 4: 
							punto.Y = 90;
							punto.X = 90;
							break;
					}
					
					panel[siguiente].Location = punto;
					punto = panel[siguiente].Location;
					panel[0].Location = punto;
					puntoCabeza = panel[0].Location;
					puntoCola = punto;
					siguiente = siguiente - 1;
				}

			}
			else
			{
				tiempo.Stop();
				fin.Text = "GAME OVER";
				fin.Visible = true;
			}
		}
		
		
		//Permite la liberación de recursos administrados por el programa
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
	}
}
