/*
 * Plays a MainForm snake game in xUnit tests by clicking its named buttons and calling TiempoTick
 * directly, so each step happens at once and in a known order. It then checks the head position in
 * panel[0], the blue and yellow panels in "pista", the "contador" and "fin" labels, and whether
 * the private timer is still enabled. xUnit makes a new instance for each test, so every test
 * starts with a freshly shown form, and Dispose frees it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Gusano.Tests
{
	/// <summary>
	/// Plays MainForm as a player does: its buttons by PerformClick, the timer by TiempoTick.
	/// </summary>
	public class MainFormTests : IDisposable
	{
		MainForm juego = new MainForm();
		
		public MainFormTests()
		{
			juego.Show();
		}
		
		public void Dispose()
		{
			juego.Dispose();
		}
		
		T Ver<T>(string nombre) where T : Control
		{
			// Searches nested controls too; [0] throws if no control has that name.
			return (T)juego.Controls.Find(nombre, true)[0];
		}
		
		void Pulsar(string boton, int ticks)
		{
			Ver<Button>(boton).PerformClick();
			for (int i = 0; i < ticks; i++)
			{
				// Calling the handler directly moves the game one step per loop pass without
				// waiting on real time.
				juego.TiempoTick(juego, EventArgs.Empty);
			}
		}
		
		Point Cabeza
		{
			get { return juego.panel[0].Location; }
		}
		
		Panel[] Paneles(Color color)
		{
			return Ver<Panel>("pista").Controls.OfType<Panel>().Where(x => x.BackColor == color).ToArray();
		}
		
		bool Corre
		{
			// Reads the private field "tiempo" by reflection, so renaming that field makes this
			// throw.
			get { return ((Timer)typeof(MainForm).GetField("tiempo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(juego)).Enabled; }
		}
		
		// True while the head and every blue segment are one chain of neighbouring cells.
		bool Unido()
		{
			List<Point> celdas = Paneles(Color.Blue).Select(x => x.Location).Concat(new[] { Cabeza }).Distinct().ToList();
			List<Point> unidas = new List<Point> { Cabeza };
			// The list grows while it is scanned, so each newly reached cell is also searched
			// from; a distance of 10 is one orthogonal step. Example: head (90,90) and blue
			// (100,90) gives two joined cells out of two, so it returns true.
			for (int i = 0; i < unidas.Count; i++)
			{
				unidas.AddRange(celdas.Where(x => !unidas.Contains(x) && Math.Abs(x.X - unidas[i].X) + Math.Abs(x.Y - unidas[i].Y) == 10).ToList());
			}
			return unidas.Count == celdas.Count;
		}
		
		// Steers the head onto the food, then ticks once more to eat it, moving away from the nearer edge.
		void Comer()
		{
			Point raton = Paneles(Color.Yellow).Single().Location;
			for (int i = 0; i < 40 && Cabeza != raton; i++)
			{
				// Lines up X first and then Y, moving one cell per call; the 40-step cap keeps a
				// missed target from looping forever.
				Pulsar(Cabeza.X < raton.X ? "bot_dere" : Cabeza.X > raton.X ? "bot_izqui" : Cabeza.Y < raton.Y ? "bot_abajo" : "botArriba", 1);
			}
			Pulsar(Cabeza.Y < 100 ? "bot_abajo" : "botArriba", 1);
		}
		
		[Fact]
		public void NuevoJuego()
		{
			Assert.Equal("0", Ver<Label>("contador").Text);
			Assert.False(Ver<Label>("fin").Visible);
			Assert.Equal(new Point(90, 90), Cabeza);
			Assert.Equal(Color.Red, juego.panel[0].BackColor);
			Point raton = Paneles(Color.Yellow).Single().Location;
			Assert.InRange(raton.X, 10, 180);
			Assert.InRange(raton.Y, 10, 180);
			// Both coordinates are non-negative, so a zero sum means both are multiples of 10.
			Assert.Equal(0, raton.X % 10 + raton.Y % 10);
			Assert.True(Corre);
		}
		
		[Fact]
		public void DireccionesMuevenDiezPorTick()
		{
			Pulsar("bot_dere", 2);
			Assert.Equal(new Point(110, 90), Cabeza);
			Pulsar("bot_abajo", 2);
			Assert.Equal(new Point(110, 110), Cabeza);
			Pulsar("bot_izqui", 2);
			Assert.Equal(new Point(90, 110), Cabeza);
			Pulsar("botArriba", 2);
			Assert.Equal(new Point(90, 90), Cabeza);
		}
		
		[Fact]
		public void ComerCreceYCuenta()
		{
			Panel raton = Paneles(Color.Yellow).Single();
			Comer();
			Assert.Equal("1", Ver<Label>("contador").Text);
			Assert.Equal(2, Paneles(Color.Blue).Length);
			Assert.True(raton.IsDisposed);
			Assert.NotSame(raton, Paneles(Color.Yellow).Single());
			for (int i = 0; i < 20; i++)
			{
				Comer();
				Assert.True(Unido(), "comida " + i);
			}
		}
		
		[Fact]
		public void BordeTerminaElJuego()
		{
			// Going up from Y 90 takes ten steps of 10 to reach row 0, which ends the game.
			Pulsar("botArriba", 10);
			Assert.False(Corre);
			Assert.True(Ver<Label>("fin").Visible);
			Assert.Equal("GAME OVER", Ver<Label>("fin").Text);
		}
		
		// 10 and 180 are the outermost playable cells on each side; 0 and 190 end the game.
		[Fact]
		public void LimiteEnCadaLado()
		{
			foreach (string boton in new[] { "bot_dere", "bot_abajo", "bot_izqui", "botArriba" })
			{
				// Clicking Inicio with no ticks restarts at (90,90) before each direction is
				// tried.
				Pulsar("Inicio", 0);
				Pulsar(boton, boton == "bot_dere" || boton == "bot_abajo" ? 10 : 9);
				Assert.True(Corre, boton);
				Pulsar(boton, 1);
				Assert.False(Corre, boton);
			}
		}
		
		[Fact]
		public void Ganar()
		{
			// After 78 meals the game is still running; the 79th meal must show the win message.
			for (int i = 0; i < 78; i++)
			{
				Comer();
			}
			Assert.False(Ver<Label>("fin").Visible);
			Comer();
			Assert.Equal("79", Ver<Label>("contador").Text);
			Assert.False(Corre);
			Assert.True(Ver<Label>("fin").Visible);
			Assert.Equal("Ganaste", Ver<Label>("fin").Text);
		}
		
		[Fact]
		public void ReiniciarLimpiaElTablero()
		{
			Comer();
			// Twenty steps up is more than any head row can take, so the top edge is surely
			// crossed.
			Pulsar("botArriba", 20);
			Assert.False(Corre);
			Pulsar("Inicio", 1);
			Assert.False(Ver<Label>("fin").Visible);
			Assert.Equal("0", Ver<Label>("contador").Text);
			Assert.Equal(new Point(90, 90), Cabeza);
			Assert.Single(Paneles(Color.Blue));
			Assert.Single(Paneles(Color.Yellow));
			Assert.True(Corre);
		}
	}
}
