// Validación del texto capturado en csInputBox: regresa el mensaje de error, o vacío si el texto es válido
public delegate string InputBoxValidation(string text);
