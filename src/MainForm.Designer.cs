using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gusano
{
	partial class MainForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pista;
		private System.Windows.Forms.Label fin;
		private System.Windows.Forms.Button bot_izqui;
		private System.Windows.Forms.Button bot_dere;
		private System.Windows.Forms.Button botArriba;
		private System.Windows.Forms.Button bot_abajo;
		private System.Windows.Forms.Button Inicio;
		private System.Windows.Forms.Timer tiempo;
		private System.Windows.Forms.Label contador;
			
		#region Windows Forms Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.pista = new System.Windows.Forms.Panel();
			this.fin = new System.Windows.Forms.Label();
			this.bot_izqui = new System.Windows.Forms.Button();
			this.bot_dere = new System.Windows.Forms.Button();
			this.botArriba = new System.Windows.Forms.Button();
			this.bot_abajo = new System.Windows.Forms.Button();
			this.Inicio = new System.Windows.Forms.Button();
			this.tiempo = new System.Windows.Forms.Timer(this.components);
			this.contador = new System.Windows.Forms.Label();
			this.pista.SuspendLayout();
			this.SuspendLayout();
			//
			// pista
			//
			this.pista.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.pista.Controls.Add(this.fin);
			this.pista.Location = new System.Drawing.Point(29, 6);
			this.pista.Name = "pista";
			this.pista.Size = new System.Drawing.Size(200, 200);
			this.pista.TabIndex = 0;
			//
			// fin
			//
			this.fin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.fin.Location = new System.Drawing.Point(23, 70);
			this.fin.Name = "fin";
			this.fin.Size = new System.Drawing.Size(146, 36);
			this.fin.TabIndex = 0;
			this.fin.Text = "GAME OVER";
			this.fin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// bot_izqui
			//
			this.bot_izqui.Image = ((System.Drawing.Image)(resources.GetObject("bot_izqui.Image")));
			this.bot_izqui.Location = new System.Drawing.Point(29, 298);
			this.bot_izqui.Name = "bot_izqui";
			this.bot_izqui.Size = new System.Drawing.Size(95, 39);
			this.bot_izqui.TabIndex = 1;
			this.bot_izqui.UseVisualStyleBackColor = true;
			this.bot_izqui.Click += new System.EventHandler(this.Bot_izquiClick);
			//
			// bot_dere
			//
			this.bot_dere.Image = ((System.Drawing.Image)(resources.GetObject("bot_dere.Image")));
			this.bot_dere.Location = new System.Drawing.Point(144, 298);
			this.bot_dere.Name = "bot_dere";
			this.bot_dere.Size = new System.Drawing.Size(85, 39);
			this.bot_dere.TabIndex = 2;
			this.bot_dere.UseVisualStyleBackColor = true;
			this.bot_dere.Click += new System.EventHandler(this.Bot_dereClick);
			//
			// botArriba
			//
			this.botArriba.Image = ((System.Drawing.Image)(resources.GetObject("botArriba.Image")));
			this.botArriba.Location = new System.Drawing.Point(29, 240);
			this.botArriba.Name = "botArriba";
			this.botArriba.Size = new System.Drawing.Size(95, 52);
			this.botArriba.TabIndex = 3;
			this.botArriba.UseVisualStyleBackColor = true;
			this.botArriba.Click += new System.EventHandler(this.BotArribaClick);
			//
			// bot_abajo
			//
			this.bot_abajo.Image = ((System.Drawing.Image)(resources.GetObject("bot_abajo.Image")));
			this.bot_abajo.Location = new System.Drawing.Point(144, 240);
			this.bot_abajo.Name = "bot_abajo";
			this.bot_abajo.Size = new System.Drawing.Size(85, 52);
			this.bot_abajo.TabIndex = 4;
			this.bot_abajo.UseVisualStyleBackColor = true;
			this.bot_abajo.Click += new System.EventHandler(this.Bot_abajoClick);
			//
			// Inicio
			//
			this.Inicio.Image = ((System.Drawing.Image)(resources.GetObject("Inicio.Image")));
			this.Inicio.Location = new System.Drawing.Point(97, 350);
			this.Inicio.Name = "Inicio";
			this.Inicio.Size = new System.Drawing.Size(75, 56);
			this.Inicio.TabIndex = 5;
			this.Inicio.UseVisualStyleBackColor = true;
			this.Inicio.Click += new System.EventHandler(this.InicioClick);
			//
			// tiempo
			//
			this.tiempo.Interval = 300;
			this.tiempo.Tick += new System.EventHandler(this.TiempoTick);
			//
			// contador
			//
			this.contador.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.contador.Location = new System.Drawing.Point(29, 214);
			this.contador.Name = "contador";
			this.contador.Size = new System.Drawing.Size(200, 23);
			this.contador.TabIndex = 6;
			this.contador.Text = "0";
			this.contador.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// MainForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(249, 418);
			this.Controls.Add(this.contador);
			this.Controls.Add(this.Inicio);
			this.Controls.Add(this.bot_abajo);
			this.Controls.Add(this.botArriba);
			this.Controls.Add(this.bot_dere);
			this.Controls.Add(this.bot_izqui);
			this.Controls.Add(this.pista);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.Text = "Gusano";
			this.Load += new System.EventHandler(this.MainFormLoad);
			this.pista.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
