// The example widget's script: widget(elem).greet('name') asks the server and shows its answer.
window.widgets = window.widgets || {};
window.widgets.examplewidget = function (id, $elem) {
    this.greet = function (name) {
        this.call('greet', { name: name }, function (widget, data) {
            $elem.find('p').text(data.message);
        });
    };
};
