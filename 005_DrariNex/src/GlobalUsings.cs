// Espacios de nombres del proyecto que usan las clases de datos y procesos sin declararlos
global using ObjetosZalneren;
global using DrariNex;
global using DrariNex.Modelos;
global using DrariNex.Datos;
global using RalnoNor;
global using Drarinex_Escritorio;
global using Procesos;
