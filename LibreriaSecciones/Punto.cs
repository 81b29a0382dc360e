namespace LibreriaSecciones
{
    /// <summary>
    /// Un punto del plano de la sección. Es un tipo de valor: copiar los puntos de un contorno a
    /// otro copia sus coordenadas, y mover uno nunca mueve al otro.
    /// </summary>
    public struct Punto
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }
}
