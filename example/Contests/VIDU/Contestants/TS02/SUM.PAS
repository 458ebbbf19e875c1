var f, g: text; a, b: longint;
begin
	assign(f, 'SUM.INP'); reset(f);
	assign(g, 'SUM.OUT'); rewrite(g);
	readln(f, a, b)
	writeln(g, a + b);
	close(f); close(g);
end.
