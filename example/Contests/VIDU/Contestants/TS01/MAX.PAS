{FP}
var f, g: text; n, i, x, m: longint;
begin
	assign(f, 'MAX.INP'); reset(f);
	assign(g, 'MAX.OUT'); rewrite(g);
	readln(f, n); read(f, m);
	for i := 2 to n do begin read(f, x); if x > m then m := x; end;
	writeln(g, m);
	close(f); close(g);
end.
